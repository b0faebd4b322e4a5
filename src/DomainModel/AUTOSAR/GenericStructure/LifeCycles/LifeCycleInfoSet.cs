using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles
{
  /// <summary>
  /// UML Model class (auto-generated).
  /// </summary>
  [ContextID(101, 100, 949)]
  [DataContract (IsReference = true)]
  public class LifeCycleInfoSet : ARElement, ILifeCycleInfoSet
  {
    /// <summary>
    /// Creates an instance of the LifeCycleInfoSet class, used for deserialization.
    /// </summary>
    /// <param name="owner">The element owning this instance.</param>
    [GeneratedCode("AR", "")]
    public LifeCycleInfoSet (BaseElement owner)
      : this (ElementNameHelper.CreateNewDefaultName (owner, DefaultName), owner)
    {
    }
    [GeneratedCode("AR", "")]
    private static string DefaultName => "LifeCycleInfoSet";

    /// <summary>
    /// Creates an instance of the LifeCycleInfoSet class.
    /// </summary>
    /// <param name="owner">The element owning this instance.</param>
    [GeneratedCode("AR", "")]
    public LifeCycleInfoSet (string name, BaseElement owner)
      : base (name, owner)
    {
    }
    
    /// <summary>
    /// Called in CopyTo to create an instance of the same concrete type.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected LifeCycleInfoSet (
      LifeCycleInfoSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base (source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Gets a descriptor for the instance property DefaultLcStateRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ILifeCycleState> DefaultLcStateRef
    {
      get
      {
        defaultLcStateRefDescriptor ??= new ARPropertyDescriptor<ILifeCycleState>();
        if (!defaultLcStateRefDescriptor.IsInitialized)
        {
          defaultLcStateRefDescriptor.Initialize(
            this, DefaultLcStateRefStatic, true, true, false, false);
        }
        return defaultLcStateRefDescriptor;
      }
    }
    
    /// <summary>
    /// Gets a descriptor for the static property <see cref="DefaultLcStateRef"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DefaultLcStateRefStatic
    {
      get
      {
        IPropertyDescriptorStatic descriptor = LifeCycleInfoSetStatic.DefaultLcStateRef;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("DefaultLcStateRef");
          LifeCycleInfoSetStatic.DefaultLcStateRef = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    [DataMember (EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARPropertyDescriptor<ILifeCycleState> defaultLcStateRefDescriptor;
    /// <summary>
    /// Gets a descriptor for the instance property DefaultPeriodBegin.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ILifeCyclePeriod> DefaultPeriodBegin
    {
      get
      {
        defaultPeriodBeginDescriptor ??= new CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod> ();
        if (!defaultPeriodBeginDescriptor.IsInitialized)
        {
          defaultPeriodBeginDescriptor.Initialize(
            this, (IPropertyDescriptorStatic)DefaultPeriodBeginStatic,
            new Func<LifeCyclePeriod>(()=> new LifeCyclePeriod(this)),
            true, false);
        }
        return defaultPeriodBeginDescriptor;
      }
    }
    
    /// <summary>
    /// Gets a descriptor for the static property <see cref="DefaultPeriodBegin"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DefaultPeriodBeginStatic
    {
      get
      {
        IPropertyDescriptorStatic descriptor = LifeCycleInfoSetStatic.DefaultPeriodBegin;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("DefaultPeriodBegin");
          LifeCycleInfoSetStatic.DefaultPeriodBegin = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    [DataMember (EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod> defaultPeriodBeginDescriptor;
    /// <summary>
    /// Gets a descriptor for the instance property DefaultPeriodEnd.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ILifeCyclePeriod> DefaultPeriodEnd
    {
      get
      {
        defaultPeriodEndDescriptor ??= new CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod> ();
        if (!defaultPeriodEndDescriptor.IsInitialized)
        {
          defaultPeriodEndDescriptor.Initialize(
            this, (IPropertyDescriptorStatic)DefaultPeriodEndStatic,
            new Func<LifeCyclePeriod>(()=> new LifeCyclePeriod(this)),
            true, false);
        }
        return defaultPeriodEndDescriptor;
      }
    }
    
    /// <summary>
    /// Gets a descriptor for the static property <see cref="DefaultPeriodEnd"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DefaultPeriodEndStatic
    {
      get
      {
        IPropertyDescriptorStatic descriptor = LifeCycleInfoSetStatic.DefaultPeriodEnd;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("DefaultPeriodEnd");
          LifeCycleInfoSetStatic.DefaultPeriodEnd = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    [DataMember (EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod> defaultPeriodEndDescriptor;
    /// <summary>
    /// Gets a descriptor for the instance property LifeCycleInfos.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<ILifeCycleInfo> LifeCycleInfos
    {
      get
      {
        lifeCycleInfosDescriptor ??= new CreateableListDescriptor<ILifeCycleInfo, LifeCycleInfo> ();
        if (!lifeCycleInfosDescriptor.IsInitialized)
        {
          lifeCycleInfosDescriptor.Initialize(
            this, (IListDescriptorStatic)LifeCycleInfosStatic,
            new Func<LifeCycleInfo>(()=> new LifeCycleInfo(this)),
            true, 0, 255, false);
        }
        return lifeCycleInfosDescriptor;
      }
    }
    
    /// <summary>
    /// Gets a descriptor for the static property <see cref="LifeCycleInfos"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic LifeCycleInfosStatic
    {
      get
      {
        IListDescriptorStatic descriptor = LifeCycleInfoSetStatic.LifeCycleInfos;
        if (descriptor == null)
        {
          descriptor = new ListDescriptorStatic("LifeCycleInfos");
          LifeCycleInfoSetStatic.LifeCycleInfos = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    [DataMember (EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<ILifeCycleInfo, LifeCycleInfo> lifeCycleInfosDescriptor;
    /// <summary>
    /// Gets a descriptor for the instance property UsedLifeCycleStateDefinitionGroupRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ILifeCycleStateDefinitionGroup> UsedLifeCycleStateDefinitionGroupRef
    {
      get
      {
        usedLifeCycleStateDefinitionGroupRefDescriptor ??= new ARPropertyDescriptor<ILifeCycleStateDefinitionGroup>();
        if (!usedLifeCycleStateDefinitionGroupRefDescriptor.IsInitialized)
        {
          usedLifeCycleStateDefinitionGroupRefDescriptor.Initialize(
            this, UsedLifeCycleStateDefinitionGroupRefStatic, true, true, false, false);
        }
        return usedLifeCycleStateDefinitionGroupRefDescriptor;
      }
    }
    
    /// <summary>
    /// Gets a descriptor for the static property <see cref="UsedLifeCycleStateDefinitionGroupRef"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic UsedLifeCycleStateDefinitionGroupRefStatic
    {
      get
      {
        IPropertyDescriptorStatic descriptor = LifeCycleInfoSetStatic.UsedLifeCycleStateDefinitionGroupRef;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("UsedLifeCycleStateDefinitionGroupRef");
          LifeCycleInfoSetStatic.UsedLifeCycleStateDefinitionGroupRef = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    [DataMember (EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARPropertyDescriptor<ILifeCycleStateDefinitionGroup> usedLifeCycleStateDefinitionGroupRefDescriptor;

    /// <summary>
    /// Creates a new instance of the element as a copy of this one.
    /// </summary>
    /// <param name="newOwner">The owner of the new instance.</param>
    /// <param name="copyProtocol">Specifies what to copy.</param>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy (
      IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new LifeCycleInfoSet (this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml (XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier (node, this);
      
      atElement++;
      base.ReadFromXml (node, ref atElement, protocol, clearNonSplits);
      
      int commonIdx = default;
      
      XElement childNode1 = node.Element (node.Name.Namespace + "DEFAULT-LC-STATE-REF");
      if (childNode1 != null)
      {
        DefaultLcStateRef.Set(
          torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childNode1, out string dest, out string baseName, out uint? index, out string blueprintValue),
          dest, baseName, index, blueprintValue);
      }
      else if (clearNonSplits && DefaultLcStateRef.Value != null)
      {
        DefaultLcStateRef.Clear ();
      }
      
      XElement childNode2 = node.Element (node.Name.Namespace + "DEFAULT-PERIOD-BEGIN");
      if (childNode2 != null)
      {
        if (DefaultPeriodBegin.Value == null)
        {
          DefaultPeriodBegin.SetNew (false);
        }
        ((ARObject)DefaultPeriodBegin.Value).ReadFromXml (childNode2, ref atElement, protocol);
      }
      else if (clearNonSplits && DefaultPeriodBegin.Value != null)
      {
        DefaultPeriodBegin.Clear ();
      }
      
      XElement childNode3 = node.Element (node.Name.Namespace + "DEFAULT-PERIOD-END");
      if (childNode3 != null)
      {
        if (DefaultPeriodEnd.Value == null)
        {
          DefaultPeriodEnd.SetNew (false);
        }
        ((ARObject)DefaultPeriodEnd.Value).ReadFromXml (childNode3, ref atElement, protocol);
      }
      else if (clearNonSplits && DefaultPeriodEnd.Value != null)
      {
        DefaultPeriodEnd.Clear ();
      }
      
      XElement childNode4 = node.Element (node.Name.Namespace + "LIFE-CYCLE-INFOS");
      if (childNode4 != null)
      {
        commonIdx =
          clearNonSplits?0:LifeCycleInfos.Count;
        
        foreach (XElement childNode5 in childNode4.Elements(
          childNode4.Name.Namespace + "LIFE-CYCLE-INFO"))
        {
          if (LifeCycleInfos.Count == commonIdx)
          {
            ((ARObject)LifeCycleInfos.AddNew (false)).ReadFromXml (childNode5, ref atElement, protocol);
          }
          else
          {
            ((ARObject)LifeCycleInfos.ElementAt (commonIdx)).ReadFromXml (childNode5, ref atElement, protocol);
          }
          
          commonIdx ++;
        }
      }
      while (clearNonSplits && LifeCycleInfos.Count > commonIdx)
      {
        LifeCycleInfos.Last ().Delete ();
      }

      
      XElement childNode6 = node.Element (node.Name.Namespace + "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF");
      if (childNode6 != null)
      {
        UsedLifeCycleStateDefinitionGroupRef.Set(
          torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childNode6, out string dest, out string baseName, out uint? index, out string blueprintValue),
          dest, baseName, index, blueprintValue);
      }
      else if (clearNonSplits && UsedLifeCycleStateDefinitionGroupRef.Value != null)
      {
        UsedLifeCycleStateDefinitionGroupRef.Clear ();
      }
    }
    
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml (XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
      
      splitKeyList = new HashSet<IBaseDescriptor>();
      FillSplitKeyList(splitKeyList);
      
      base.WriteToXml (writer, autosarProjectFile, writeNonSplits, splitKeyList);
      
      if (!string.IsNullOrEmpty(DefaultLcStateRef.AUTOSARReference.ExportInformation.Path))
      {
        if(writeNonSplits|| (splitKeyList != null && splitKeyList.Contains(DefaultLcStateRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, DefaultLcStateRef.AUTOSARReference, "DEFAULT-LC-STATE-REF");
        }
      }
      
      if (DefaultPeriodBegin.Value != null)
      {
        if(writeNonSplits|| (splitKeyList != null && splitKeyList.Contains(DefaultPeriodBegin)))
        {
          writer.WriteStartElement ("DEFAULT-PERIOD-BEGIN");
          DefaultPeriodBegin.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement ();
        }
      }
      
      if (DefaultPeriodEnd.Value != null)
      {
        if(writeNonSplits|| (splitKeyList != null && splitKeyList.Contains(DefaultPeriodEnd)))
        {
          writer.WriteStartElement ("DEFAULT-PERIOD-END");
          DefaultPeriodEnd.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement ();
        }
      }
      
      if (LifeCycleInfos.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement ("LIFE-CYCLE-INFOS");
        
        foreach (ILifeCycleInfo childElement in LifeCycleInfos)
        {
          writer.WriteStartElement ("LIFE-CYCLE-INFO");
          childElement.WriteToXml (
            writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement ();
        }
        
        writer.WriteEndElement ();
      }
      
      if (!string.IsNullOrEmpty(UsedLifeCycleStateDefinitionGroupRef.AUTOSARReference.ExportInformation.Path))
      {
        if(writeNonSplits|| (splitKeyList != null && splitKeyList.Contains(UsedLifeCycleStateDefinitionGroupRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, UsedLifeCycleStateDefinitionGroupRef.AUTOSARReference, "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF");
        }
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(this.ShortName);
      splitKeyList.Add(this.VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.DefaultLcStateRef))
      {
        this.DefaultLcStateRef.Clear();
      }
      if (!splitKeyList.Contains(this.DefaultPeriodBegin))
      {
        this.DefaultPeriodBegin.Clear();
      }
      if (!splitKeyList.Contains(this.DefaultPeriodEnd))
      {
        this.DefaultPeriodEnd.Clear();
      }
      if (!splitKeyList.Contains(this.LifeCycleInfos))
      {
        this.LifeCycleInfos.Clear();
      }
      if (!splitKeyList.Contains(this.UsedLifeCycleStateDefinitionGroupRef))
      {
        this.UsedLifeCycleStateDefinitionGroupRef.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if (!splitKeyList.Contains("DEFAULT-LC-STATE-REF") && node.Element(node.Name.Namespace + "DEFAULT-LC-STATE-REF") != null)
      {
        return true;
      }
      if (!splitKeyList.Contains("DEFAULT-PERIOD-BEGIN") && node.Element(node.Name.Namespace + "DEFAULT-PERIOD-BEGIN") != null)
      {
        return true;
      }
      if (!splitKeyList.Contains("DEFAULT-PERIOD-END") && node.Element(node.Name.Namespace + "DEFAULT-PERIOD-END") != null)
      {
        return true;
      }
      if (!splitKeyList.Contains("LIFE-CYCLE-INFOS") && node.Element(node.Name.Namespace + "LIFE-CYCLE-INFOS") is XElement { IsEmpty: false })
      {
        return true;
      }
      if (!splitKeyList.Contains("USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF") && node.Element(node.Name.Namespace + "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF") != null)
      {
        return true;
      }
      return false;
    }
    
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if (!splitKeyList.Contains(this.DefaultLcStateRef) && this.DefaultLcStateRef.Value != null)
      {
        return true;
      }
      if (!splitKeyList.Contains(this.DefaultPeriodBegin) && this.DefaultPeriodBegin.Value != null)
      {
        return true;
      }
      if (!splitKeyList.Contains(this.DefaultPeriodEnd) && this.DefaultPeriodEnd.Value != null)
      {
        return true;
      }
      if (!splitKeyList.Contains(this.LifeCycleInfos) && this.LifeCycleInfos.Any())
      {
        return true;
      }
      if (!splitKeyList.Contains(this.UsedLifeCycleStateDefinitionGroupRef) && this.UsedLifeCycleStateDefinitionGroupRef.Value != null)
      {
        return true;
      }
      return false;
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string splitKey = string.Empty;
      
      string shortNameForSplitKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(shortNameForSplitKey))
      {
        splitKey = shortNameForSplitKey;
      }
      string shortLabelForSplitKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(shortLabelForSplitKey))
      {
        splitKey += ("," + shortLabelForSplitKey);
      }
      return splitKey;
    }

    /// <summary>
    /// Gets the split key.
    /// </summary>
    public override string SplitKey()
    {
      string splitKey = string.Empty;
      
      string shortName = this.ShortName.Value;
      if (!string.IsNullOrEmpty(shortName))
      {
        splitKey = shortName;
      }
      string shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(shortLabel))
      {
        splitKey += ("," + shortLabel);
      }
      return splitKey;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        descriptors.Add(this.VariationPoint.Value.ShortLabel);
      }
      
      return descriptors;
    }
  }
}
