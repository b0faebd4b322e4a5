using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using Framework = torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  [DataContract(IsReference = true)]
  [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 213)]
  public class SwSystemconstantValueSet : ARElement, ISwSystemconstantValueSet // Model element: SwSystemconstantValueSet
  {
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    [GeneratedCode("AR", "")]
    private CreateableListDescriptor<ISwSystemconstValue, SwSystemconstValue> swSystemconstantValuesDescriptor;

    // auxiliary constructors
    [GeneratedCode("AR", "")]
    public SwSystemconstantValueSet(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "SwSystemconstantValueSet";
      }
    }

    [GeneratedCode("AR", "")]
    public SwSystemconstantValueSet(string name, BaseElement owner) : base(name, owner)
    {
    }

    // copy constructor
    [GeneratedCode("AR", "")]
    protected SwSystemconstantValueSet(SwSystemconstantValueSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<ISwSystemconstValue> SwSystemconstantValues
    {
      get
      {
        swSystemconstantValuesDescriptor = swSystemconstantValuesDescriptor ?? new CreateableListDescriptor<ISwSystemconstValue, SwSystemconstValue>();
        if (!swSystemconstantValuesDescriptor.IsInitialized)
        {
          swSystemconstantValuesDescriptor.Initialize(this, SwSystemconstantValuesStatic, () => new SwSystemconstValue(this), true, 0, 255, false, null, null, null, null);
        }
        return swSystemconstantValuesDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic SwSystemconstantValuesStatic
    {
      get
      {
        IListDescriptorStatic temp = SwSystemconstantValueSetStatic.SwSystemconstantValues;
        if (temp == null)
        {
          temp = new ListDescriptorStatic("SwSystemconstantValues");
          SwSystemconstantValueSetStatic.SwSystemconstantValues = temp;
        }
        return temp;
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwSystemconstantValueSet(this, newOwner, copyProtocol);
    }

    // ==============================custom serialization========================================

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      XElement noSplitSubnodeParent;

      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      atElement++;

      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      int orderIndexForNonSplits = 0;

      if ((noSplitSubnodeParent = node.Element(node.Name.Namespace + "SW-SYSTEMCONSTANT-VALUES")) != null)
      {
        orderIndexForNonSplits = clearNonSplits ? 0 : SwSystemconstantValues.Count;
        foreach (XElement noSplitSubnode in noSplitSubnodeParent.Elements(noSplitSubnodeParent.Name.Namespace + "SW-SYSTEMCONST-VALUE"))
        {
          if (SwSystemconstantValues.Count == orderIndexForNonSplits)
          {
            ((ARObject)(object)SwSystemconstantValues.AddNew()).ReadFromXml(noSplitSubnode, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)(object)SwSystemconstantValues.ElementAt(orderIndexForNonSplits)).ReadFromXml(noSplitSubnode, ref atElement, protocol, true);
          }
          orderIndexForNonSplits++;
        }
      }
      while (clearNonSplits && SwSystemconstantValues.Count > orderIndexForNonSplits)
      {
        SwSystemconstantValues.Last().Delete();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, Framework.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<Framework.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      splitKeyList = new HashSet<Framework.EntityDescriptors.IBaseDescriptor>();
      FillSplitKeyList(splitKeyList);

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (SwSystemconstantValues.Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("SW-SYSTEMCONSTANT-VALUES");
        foreach (ISwSystemconstValue swSystemconstantValues in SwSystemconstantValues)
        {
          writer.WriteStartElement("SW-SYSTEMCONST-VALUE");
          swSystemconstantValues.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }

    protected override void FillSplitKeyList(HashSet<Framework.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(this.VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<Framework.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.SwSystemconstantValues)) this.SwSystemconstantValues.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList)) return true;

      if (!splitKeyList.Contains("SW-SYSTEMCONSTANT-VALUES"))
      {
        XElement parentAggregationNode = node.Element(node.Name.Namespace + "SW-SYSTEMCONSTANT-VALUES");
        if (parentAggregationNode != null)
        {
          return !parentAggregationNode.IsEmpty; //If this node is missing, it means the whole aggregation is a splittable. We can ignore this. If it is present but empty, this is an error in the model and we assume we have non-splits
        }
      }
      return false;
    }

    protected override bool HasNonSplits(HashSet<Framework.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList)) return true;

      return !splitKeyList.Contains(this.SwSystemconstantValues) && SwSystemconstantValues.Any();
    }

    // ==============================split key support========================================
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string sp_key = string.Empty;
      string sp_Name_value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;

      if (!string.IsNullOrEmpty(sp_Name_value))
        sp_key = sp_Name_value;
      string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;

      if (!string.IsNullOrEmpty(shortLabel))
        sp_key += "," + shortLabel;
      return sp_key;
    }

    public override string SplitKey()
    {
      string sp_key = string.Empty;

      if (!string.IsNullOrEmpty((ShortName.Value)))
        sp_key = ShortName.Value;
      string shortLabel = VariationPoint.Value?.ShortLabel.Value;

      if (!string.IsNullOrEmpty(shortLabel))
        sp_key += "," + shortLabel;
      return sp_key;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)(object)this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<Framework.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var splitKeyDescriptors = (HashSet<Framework.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

      if (VariationPoint.Value != null)
        splitKeyDescriptors.Add(VariationPoint.Value.ShortLabel);

      return splitKeyDescriptors;
    }
  }
}
