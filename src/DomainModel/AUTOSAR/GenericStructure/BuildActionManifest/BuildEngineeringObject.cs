using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
  [ContextID(101, 100, 957)]
  [DataContract(IsReference = true)]
  public class BuildEngineeringObject : EngineeringObject, IBuildEngineeringObject
  {
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> fileTypeDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> intendedFilenameDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> parentCategoryDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> parentShortLabelDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> shortLabelPatternDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> fileTypePatternDescriptor;

    [GeneratedCode("AR", "")]
    public BuildEngineeringObject(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected BuildEngineeringObject(
      BuildEngineeringObject source,
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
      : base((EngineeringObject) source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> FileType
    {
      get
      {
        this.fileTypeDescriptor = this.fileTypeDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.fileTypeDescriptor.IsInitialized)
          this.fileTypeDescriptor.Initialize(this, BuildEngineeringObject.FileTypeStatic, true, true, (Func<string, ElementCheckResult>) (value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?")));
        return (IPrimitiveDescriptor<string>) this.fileTypeDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic FileTypeStatic
    {
      get
      {
        return BuildEngineeringObjectStatic.FileType ?? (BuildEngineeringObjectStatic.FileType = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("FileType"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> IntendedFilename
    {
      get
      {
        this.intendedFilenameDescriptor = this.intendedFilenameDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.intendedFilenameDescriptor.IsInitialized)
          this.intendedFilenameDescriptor.Initialize(this, BuildEngineeringObject.IntendedFilenameStatic, true, false, (Func<string, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<string>) this.intendedFilenameDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic IntendedFilenameStatic
    {
      get
      {
        return BuildEngineeringObjectStatic.IntendedFilename ?? (BuildEngineeringObjectStatic.IntendedFilename = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("IntendedFilename"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ParentCategory
    {
      get
      {
        this.parentCategoryDescriptor = this.parentCategoryDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.parentCategoryDescriptor.IsInitialized)
          this.parentCategoryDescriptor.Initialize(this, BuildEngineeringObject.ParentCategoryStatic, true, false, (Func<string, ElementCheckResult>) (value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?")));
        return (IPrimitiveDescriptor<string>) this.parentCategoryDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ParentCategoryStatic
    {
      get
      {
        return BuildEngineeringObjectStatic.ParentCategory ?? (BuildEngineeringObjectStatic.ParentCategory = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("ParentCategory"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ParentShortLabel
    {
      get
      {
        this.parentShortLabelDescriptor = this.parentShortLabelDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.parentShortLabelDescriptor.IsInitialized)
          this.parentShortLabelDescriptor.Initialize(this, BuildEngineeringObject.ParentShortLabelStatic, true, false, (Func<string, ElementCheckResult>) (value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?")));
        return (IPrimitiveDescriptor<string>) this.parentShortLabelDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ParentShortLabelStatic
    {
      get
      {
        return BuildEngineeringObjectStatic.ParentShortLabel ?? (BuildEngineeringObjectStatic.ParentShortLabel = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("ParentShortLabel"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ShortLabelPattern
    {
      get
      {
        this.shortLabelPatternDescriptor = this.shortLabelPatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.shortLabelPatternDescriptor.IsInitialized)
          this.shortLabelPatternDescriptor.Initialize(this, BuildEngineeringObject.ShortLabelPatternStatic, true, true, (Func<string, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<string>) this.shortLabelPatternDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ShortLabelPatternStatic
    {
      get
      {
        return BuildEngineeringObjectStatic.ShortLabelPattern ?? (BuildEngineeringObjectStatic.ShortLabelPattern = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("ShortLabelPattern"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> FileTypePattern
    {
      get
      {
        this.fileTypePatternDescriptor = this.fileTypePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.fileTypePatternDescriptor.IsInitialized)
          this.fileTypePatternDescriptor.Initialize(this, BuildEngineeringObject.FileTypePatternStatic, true, true, (Func<string, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<string>) this.fileTypePatternDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic FileTypePatternStatic
    {
      get
      {
        return BuildEngineeringObjectStatic.FileTypePattern ?? (BuildEngineeringObjectStatic.FileTypePattern = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("FileTypePattern"));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return (BaseElement) new BuildEngineeringObject(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(
      XElement node,
      ref uint atElement,
      XmlReadProtocol protocol,
      bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement xelement;
      if ((xelement = node.Element(node.Name.Namespace + "FILE-TYPE")) != null)
        this.FileType.Set(!(xelement.Value == string.Empty) ? xelement.Value : (string) null);
      else if (clearNonSplits)
        this.FileType.Set((string) null);
      if ((xelement = node.Element(node.Name.Namespace + "INTENDED-FILENAME")) != null)
        this.IntendedFilename.Set(!(xelement.Value == string.Empty) ? xelement.Value : (string) null);
      else if (clearNonSplits)
        this.IntendedFilename.Set((string) null);
      if ((xelement = node.Element(node.Name.Namespace + "PARENT-CATEGORY")) != null)
        this.ParentCategory.Set(!(xelement.Value == string.Empty) ? xelement.Value : (string) null);
      else if (clearNonSplits)
        this.ParentCategory.Set((string) null);
      if ((xelement = node.Element(node.Name.Namespace + "PARENT-SHORT-LABEL")) != null)
        this.ParentShortLabel.Set(!(xelement.Value == string.Empty) ? xelement.Value : (string) null);
      else if (clearNonSplits)
        this.ParentShortLabel.Set((string) null);
      if ((xelement = node.Element(node.Name.Namespace + "SHORT-LABEL-PATTERN")) != null)
        this.ShortLabelPattern.Set(!(xelement.Value == string.Empty) ? xelement.Value : (string) null);
      else if (clearNonSplits)
        this.ShortLabelPattern.Set((string) null);
      if ((xelement = node.Element(node.Name.Namespace + "FILE-TYPE-PATTERN")) != null)
        this.FileTypePattern.Set(!(xelement.Value == string.Empty) ? xelement.Value : (string) null);
      else if (clearNonSplits)
        this.FileTypePattern.Set((string) null);
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(this.FileType.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.FileType)))
        writer.WriteElementString("FILE-TYPE", this.FileType.Value);
      if (!string.IsNullOrEmpty(this.IntendedFilename.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.IntendedFilename)))
        writer.WriteElementString("INTENDED-FILENAME", this.IntendedFilename.Value);
      if (!string.IsNullOrEmpty(this.ParentCategory.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.ParentCategory)))
        writer.WriteElementString("PARENT-CATEGORY", this.ParentCategory.Value);
      if (!string.IsNullOrEmpty(this.ParentShortLabel.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.ParentShortLabel)))
        writer.WriteElementString("PARENT-SHORT-LABEL", this.ParentShortLabel.Value);
      if (!string.IsNullOrEmpty(this.ShortLabelPattern.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.ShortLabelPattern)))
        writer.WriteElementString("SHORT-LABEL-PATTERN", this.ShortLabelPattern.Value);
      if (!string.IsNullOrEmpty(this.FileTypePattern.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.FileTypePattern)))
        writer.WriteElementString("FILE-TYPE-PATTERN", this.FileTypePattern.Value);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains((IBaseDescriptor) this.FileType))
        this.FileType.Set((string) null);
      if (!splitKeyList.Contains((IBaseDescriptor) this.IntendedFilename))
        this.IntendedFilename.Set((string) null);
      if (!splitKeyList.Contains((IBaseDescriptor) this.ParentCategory))
        this.ParentCategory.Set((string) null);
      if (!splitKeyList.Contains((IBaseDescriptor) this.ParentShortLabel))
        this.ParentShortLabel.Set((string) null);
      if (!splitKeyList.Contains((IBaseDescriptor) this.ShortLabelPattern))
        this.ShortLabelPattern.Set((string) null);
      if (splitKeyList.Contains((IBaseDescriptor) this.FileTypePattern))
        return;
      this.FileTypePattern.Set((string) null);
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      return !splitKeyList.Contains("FILE-TYPE") && node.Element(node.Name.Namespace + "FILE-TYPE") != null
        || !splitKeyList.Contains("INTENDED-FILENAME") && node.Element(node.Name.Namespace + "INTENDED-FILENAME") != null
        || !splitKeyList.Contains("PARENT-CATEGORY") && node.Element(node.Name.Namespace + "PARENT-CATEGORY") != null
        || !splitKeyList.Contains("PARENT-SHORT-LABEL") && node.Element(node.Name.Namespace + "PARENT-SHORT-LABEL") != null
        || !splitKeyList.Contains("SHORT-LABEL-PATTERN") && node.Element(node.Name.Namespace + "SHORT-LABEL-PATTERN") != null
        || !splitKeyList.Contains("FILE-TYPE-PATTERN") && node.Element(node.Name.Namespace + "FILE-TYPE-PATTERN") != null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      return !splitKeyList.Contains((IBaseDescriptor) this.FileType) && this.FileType.Value != null
        || !splitKeyList.Contains((IBaseDescriptor) this.IntendedFilename) && this.IntendedFilename.Value != null
        || !splitKeyList.Contains((IBaseDescriptor) this.ParentCategory) && this.ParentCategory.Value != null
        || !splitKeyList.Contains((IBaseDescriptor) this.ParentShortLabel) && this.ParentShortLabel.Value != null
        || !splitKeyList.Contains((IBaseDescriptor) this.ShortLabelPattern) && this.ShortLabelPattern.Value != null
        || !splitKeyList.Contains((IBaseDescriptor) this.FileTypePattern) && this.FileTypePattern.Value != null;
    }
  }
}
