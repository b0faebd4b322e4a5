using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// AUTOSAR Class "EngineeringObject"
  /// 
  /// An Engineering Object is a u202catomic unit w/ it's own properties and an
  /// identifiable element and should be designed in a way that it can be
  /// serialized, so that all necessary information can be stored.
  /// Engineering Objects contain (local) SW together with build information.
  /// Engineering Objects do not contain SW instances, nor do they contain
  /// information on the (software) architecture.
  /// Therefore this class does not contain instance relationships
  /// (dependencies or instance interactions).
  /// 
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 182)]
  public abstract class EngineeringObject : ARObject, IEngineeringObject
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> shortLabelDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> categoryDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveListDescriptor<string> revisionLabelsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> domainDescriptor;

    [GeneratedCode("AR", "")]
    public EngineeringObject(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected EngineeringObject(EngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ShortLabel
    {
      get
      {
        this.shortLabelDescriptor = this.shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.shortLabelDescriptor.IsInitialized)
          this.shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false, value => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
        return this.shortLabelDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ShortLabelStatic => EngineeringObjectStatic.ShortLabel ?? (EngineeringObjectStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Category
    {
      get
      {
        this.categoryDescriptor = this.categoryDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.categoryDescriptor.IsInitialized)
          this.categoryDescriptor.Initialize(this, CategoryStatic, true, false, value => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
        return this.categoryDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic CategoryStatic => EngineeringObjectStatic.Category ?? (EngineeringObjectStatic.Category = new PrimitiveDescriptorStatic("Category"));

    [GeneratedCode("AR", "")]
    public IPrimitiveListDescriptor<string> RevisionLabels
    {
      get
      {
        this.revisionLabelsDescriptor = this.revisionLabelsDescriptor ?? new PrimitiveListDescriptor<string>();
        if (!this.revisionLabelsDescriptor.IsInitialized)
          this.revisionLabelsDescriptor.Initialize(this, RevisionLabelsStatic, true, 0, 255, true, null, value => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
        return this.revisionLabelsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveListDescriptorStatic RevisionLabelsStatic => EngineeringObjectStatic.RevisionLabels ?? (EngineeringObjectStatic.RevisionLabels = new PrimitiveListDescriptorStatic("RevisionLabels"));

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Domain
    {
      get
      {
        this.domainDescriptor = this.domainDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.domainDescriptor.IsInitialized)
          this.domainDescriptor.Initialize(this, DomainStatic, true, false, value => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
        return this.domainDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic DomainStatic => EngineeringObjectStatic.Domain ?? (EngineeringObjectStatic.Domain = new PrimitiveDescriptorStatic("Domain"));

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement element;
      if ((element = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
        this.ShortLabel.Set(element.Value == string.Empty ? null : element.Value);
      else if (clearNonSplits)
        this.ShortLabel.Set(null);
      if ((element = node.Element(node.Name.Namespace + "CATEGORY")) != null)
        this.Category.Set(element.Value == string.Empty ? null : element.Value);
      else if (clearNonSplits)
        this.Category.Set(null);
      if ((element = node.Element(node.Name.Namespace + "REVISION-LABELS")) != null || clearNonSplits)
      {
        this.RevisionLabels.Clear();
        if (element != null)
        {
          foreach (XElement label in element.Elements(node.Name.Namespace + "REVISION-LABEL").Where(x => x.Value != string.Empty))
            this.RevisionLabels.Add(label.Value);
        }
      }
      if ((element = node.Element(node.Name.Namespace + "DOMAIN")) != null)
        this.Domain.Set(element.Value == string.Empty ? null : element.Value);
      else if (clearNonSplits)
        this.Domain.Set(null);
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(this.ShortLabel.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ShortLabel)))
        writer.WriteElementString("SHORT-LABEL", this.ShortLabel.Value);
      if (!string.IsNullOrEmpty(this.Category.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Category)))
        writer.WriteElementString("CATEGORY", this.Category.Value);
      if (this.RevisionLabels.Count > 0 && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.RevisionLabels)))
      {
        writer.WriteStartElement("REVISION-LABELS");
        foreach (string revisionLabel in this.RevisionLabels)
          writer.WriteElementString("REVISION-LABEL", revisionLabel);
        writer.WriteEndElement();
      }
      if (!string.IsNullOrEmpty(this.Domain.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Domain)))
        writer.WriteElementString("DOMAIN", this.Domain.Value);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.ShortLabel))
        this.ShortLabel.Set(null);
      if (!splitKeyList.Contains(this.Category))
        this.Category.Set(null);
      if (!splitKeyList.Contains(this.RevisionLabels))
        this.RevisionLabels.Clear();
      if (!splitKeyList.Contains(this.Domain))
        this.Domain.Set(null);
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      return base.HasNonSplits(node, splitKeyList)
        || new[] { "SHORT-LABEL", "CATEGORY", "REVISION-LABELS", "DOMAIN" }.Any(name => !splitKeyList.Contains(name) && node.Element(node.Name.Namespace + name) != null);
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList)
        || !splitKeyList.Contains(this.ShortLabel) && this.ShortLabel.Value != null
        || !splitKeyList.Contains(this.Category) && this.Category.Value != null
        || !splitKeyList.Contains(this.RevisionLabels) && this.RevisionLabels.Count > 0
        || !splitKeyList.Contains(this.Domain) && this.Domain.Value != null;
    }
  }
}
