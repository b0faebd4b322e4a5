using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 226)]
  public partial class PredefinedVariant : ARElement, IPredefinedVariant
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARListDescriptor<IPredefinedVariant> includedVariantRefsDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARListDescriptor<IPostBuildVariantCriterionValueSet> postBuildVariantCriterionValueSetRefsDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARListDescriptor<ISwSystemconstantValueSet> swSystemconstantValueSetRefsDescriptor;

    [GeneratedCode("AR", "")]
    public PredefinedVariant(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "PredefinedVariant"; }
    }

    [GeneratedCode("AR", "")]
    public PredefinedVariant(string name, BaseElement owner) : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected PredefinedVariant(PredefinedVariant source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Returns the value of the <b>INCLUDED-VARIANT-REFS</b> list property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARListDescriptor<IPredefinedVariant> IncludedVariantRefs
    {
      get
      {
        this.includedVariantRefsDescriptor = this.includedVariantRefsDescriptor ?? new ARListDescriptor<IPredefinedVariant>();
        if (!this.includedVariantRefsDescriptor.IsInitialized)
        {
          this.includedVariantRefsDescriptor.Initialize(this, PredefinedVariant.IncludedVariantRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
        }
        return this.includedVariantRefsDescriptor;
      }
    }

    /// <summary>
    /// Returns the static list metadata of the <b>INCLUDED-VARIANT-REFS</b> list property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic IncludedVariantRefsStatic
    {
      get
      {
        IListDescriptorStatic result = PredefinedVariantStatic.IncludedVariantRefs;
        if (result is null)
        {
          result = new ListDescriptorStatic(@"IncludedVariantRefs");
          PredefinedVariantStatic.IncludedVariantRefs = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Returns the value of the <b>POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS</b> list property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARListDescriptor<IPostBuildVariantCriterionValueSet> PostBuildVariantCriterionValueSetRefs
    {
      get
      {
        this.postBuildVariantCriterionValueSetRefsDescriptor = this.postBuildVariantCriterionValueSetRefsDescriptor ?? new ARListDescriptor<IPostBuildVariantCriterionValueSet>();
        if (!this.postBuildVariantCriterionValueSetRefsDescriptor.IsInitialized)
        {
          this.postBuildVariantCriterionValueSetRefsDescriptor.Initialize(this, PredefinedVariant.PostBuildVariantCriterionValueSetRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
        }
        return this.postBuildVariantCriterionValueSetRefsDescriptor;
      }
    }

    /// <summary>
    /// Returns the static list metadata of the <b>POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS</b> list property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic PostBuildVariantCriterionValueSetRefsStatic
    {
      get
      {
        IListDescriptorStatic result = PredefinedVariantStatic.PostBuildVariantCriterionValueSetRefs;
        if (result is null)
        {
          result = new ListDescriptorStatic(@"PostBuildVariantCriterionValueSetRefs");
          PredefinedVariantStatic.PostBuildVariantCriterionValueSetRefs = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Returns the value of the <b>SW-SYSTEMCONSTANT-VALUE-SET-REFS</b> list property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARListDescriptor<ISwSystemconstantValueSet> SwSystemconstantValueSetRefs
    {
      get
      {
        this.swSystemconstantValueSetRefsDescriptor = this.swSystemconstantValueSetRefsDescriptor ?? new ARListDescriptor<ISwSystemconstantValueSet>();
        if (!this.swSystemconstantValueSetRefsDescriptor.IsInitialized)
        {
          this.swSystemconstantValueSetRefsDescriptor.Initialize(this, PredefinedVariant.SwSystemconstantValueSetRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
        }
        return this.swSystemconstantValueSetRefsDescriptor;
      }
    }

    /// <summary>
    /// Returns the static list metadata of the <b>SW-SYSTEMCONSTANT-VALUE-SET-REFS</b> list property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic SwSystemconstantValueSetRefsStatic
    {
      get
      {
        IListDescriptorStatic result = PredefinedVariantStatic.SwSystemconstantValueSetRefs;
        if (result is null)
        {
          result = new ListDescriptorStatic(@"SwSystemconstantValueSetRefs");
          PredefinedVariantStatic.SwSystemconstantValueSetRefs = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Creates a new instance of the appropriate type on basis of the current element which has to be copied later.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PredefinedVariant(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      atElement++;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      if (clearNonSplits)
        IncludedVariantRefs.Clear();
      XElement element;
      if (null != (element = node.Element(node.Name.Namespace + "INCLUDED-VARIANT-REFS")))
        foreach (XElement childElement in element.Elements(element.Name.Namespace + "INCLUDED-VARIANT-REF"))
          IncludedVariantRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
      if (clearNonSplits)
        PostBuildVariantCriterionValueSetRefs.Clear();
      if (null != (element = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS")))
        foreach (XElement childElement in element.Elements(element.Name.Namespace + "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF"))
          PostBuildVariantCriterionValueSetRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
      if (clearNonSplits)
        SwSystemconstantValueSetRefs.Clear();
      if (null != (element = node.Element(node.Name.Namespace + "SW-SYSTEMCONSTANT-VALUE-SET-REFS")))
        foreach (XElement childElement in element.Elements(element.Name.Namespace + "SW-SYSTEMCONSTANT-VALUE-SET-REF"))
          SwSystemconstantValueSetRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile is null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.IncludedVariantRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.IncludedVariantRefs)))
        {
          writer.WriteStartElement("INCLUDED-VARIANT-REFS");
          foreach (ObjectReferenceState objectReferenceState in this.IncludedVariantRefs.AUTOSARReferences)
            if (!string.IsNullOrEmpty(objectReferenceState.ExportInformation.Path))
              XmlReaderHelper.WriteObjectReference(writer, objectReferenceState, "INCLUDED-VARIANT-REF");
          writer.WriteEndElement();
        }
      }
      if (this.PostBuildVariantCriterionValueSetRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.PostBuildVariantCriterionValueSetRefs)))
        {
          writer.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS");
          foreach (ObjectReferenceState objectReferenceState in this.PostBuildVariantCriterionValueSetRefs.AUTOSARReferences)
            if (!string.IsNullOrEmpty(objectReferenceState.ExportInformation.Path))
              XmlReaderHelper.WriteObjectReference(writer, objectReferenceState, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
          writer.WriteEndElement();
        }
      }
      if (this.SwSystemconstantValueSetRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwSystemconstantValueSetRefs)))
        {
          writer.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REFS");
          foreach (ObjectReferenceState objectReferenceState in this.SwSystemconstantValueSetRefs.AUTOSARReferences)
            if (!string.IsNullOrEmpty(objectReferenceState.ExportInformation.Path))
              XmlReaderHelper.WriteObjectReference(writer, objectReferenceState, "SW-SYSTEMCONSTANT-VALUE-SET-REF");
          writer.WriteEndElement();
        }
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(this.VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(IncludedVariantRefs))
        IncludedVariantRefs.Clear();
      if (!splitKeyList.Contains(PostBuildVariantCriterionValueSetRefs))
        PostBuildVariantCriterionValueSetRefs.Clear();
      if (!splitKeyList.Contains(SwSystemconstantValueSetRefs))
        SwSystemconstantValueSetRefs.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      XElement element;
      return !splitKeyList.Contains("INCLUDED-VARIANT-REFS") && (element = node.Element(node.Name.Namespace + "INCLUDED-VARIANT-REFS")) != null && !element.IsEmpty ||
(!splitKeyList.Contains("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS") && (element = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS")) != null && !element.IsEmpty) ||
(!splitKeyList.Contains("SW-SYSTEMCONSTANT-VALUE-SET-REFS") && (element = node.Element(node.Name.Namespace + "SW-SYSTEMCONSTANT-VALUE-SET-REFS")) != null && !element.IsEmpty);
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      return !splitKeyList.Contains(IncludedVariantRefs) && IncludedVariantRefs.Any() || !splitKeyList.Contains(PostBuildVariantCriterionValueSetRefs) && PostBuildVariantCriterionValueSetRefs.Any() || !splitKeyList.Contains(SwSystemconstantValueSetRefs) && SwSystemconstantValueSetRefs.Any();
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      var result = string.Empty;
      string localValue;
      if (!string.IsNullOrEmpty(localValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
        result = localValue;
      if (!string.IsNullOrEmpty(localValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
        result += "," + localValue;
      return result;
    }

    public override string SplitKey()
    {
      var result = string.Empty;
      string localValue;
      if (!string.IsNullOrEmpty(localValue = ShortName.Value))
        result = localValue;
      if (!string.IsNullOrEmpty(localValue = VariationPoint.Value?.ShortLabel.Value))
        result += "," + localValue;
      return result;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var result = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
        result.Add(VariationPoint.Value.ShortLabel);
      return result;
    }
  }
}
