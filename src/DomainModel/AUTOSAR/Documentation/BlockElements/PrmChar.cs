using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 200)]
  public class PrmChar : ARObject, IPrmChar
  {
    
    /// <summary>
    /// COND of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> condDescriptor;

    /// <summary>
    /// ABS of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<double?> absDescriptor;

    /// <summary>
    /// TOL of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<double?> tolDescriptor;

    /// <summary>
    /// MIN of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<double?> minDescriptor;

    /// <summary>
    /// TYP of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<double?> typDescriptor;

    /// <summary>
    /// MAX of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<double?> maxDescriptor;

    /// <summary>
    /// PRM-UNIT of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames> prmUnitDescriptor;

    /// <summary>
    /// TEXT of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> textDescriptor;

    /// <summary>
    /// REMARK of PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> remarkDescriptor;

    [GeneratedCode("AR", "")]
    public PrmChar(BaseElement owner) : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected PrmChar(PrmChar source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// The COND of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IDocumentationBlock> Cond
    {
      get
      {
        this.condDescriptor = this.condDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
             if (!this.condDescriptor.IsInitialized)
          {
            this.condDescriptor.Initialize(this, CondStatic, () => new DocumentationBlock((BaseElement)this), true, false, null, null);
          }
        return this.condDescriptor;
      }
    }

    /// <summary>
    /// The COND of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic CondStatic
    {
      get
      {
        return PrmCharStatic.Cond ?? (PrmCharStatic.Cond = new PropertyDescriptorStatic("Cond"));
      }
    }

    /// <summary>
    /// The ABS of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<double?> Abs
    {
      get
      {
        this.absDescriptor = this.absDescriptor ?? new PrimitiveDescriptor<double?>();
             if (!this.absDescriptor.IsInitialized)
          {
            this.absDescriptor.Initialize(this, AbsStatic, true, false, null);
          }
        return this.absDescriptor;
      }
    }

    /// <summary>
    /// The ABS of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic AbsStatic
    {
      get
      {
        return PrmCharStatic.Abs ?? (PrmCharStatic.Abs = new PrimitiveDescriptorStatic("Abs"));
      }
    }

    /// <summary>
    /// The TOL of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<double?> Tol
    {
      get
      {
        this.tolDescriptor = this.tolDescriptor ?? new PrimitiveDescriptor<double?>();
             if (!this.tolDescriptor.IsInitialized)
          {
            this.tolDescriptor.Initialize(this, TolStatic, true, false, null);
          }
        return this.tolDescriptor;
      }
    }

    /// <summary>
    /// The TOL of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TolStatic
    {
      get
      {
        return PrmCharStatic.Tol ?? (PrmCharStatic.Tol = new PrimitiveDescriptorStatic("Tol"));
      }
    }

    /// <summary>
    /// The MIN of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<double?> Min
    {
      get
      {
        this.minDescriptor = this.minDescriptor ?? new PrimitiveDescriptor<double?>();
             if (!this.minDescriptor.IsInitialized)
          {
            this.minDescriptor.Initialize(this, MinStatic, true, false, null);
          }
        return this.minDescriptor;
      }
    }

    /// <summary>
    /// The MIN of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic MinStatic
    {
      get
      {
        return PrmCharStatic.Min ?? (PrmCharStatic.Min = new PrimitiveDescriptorStatic("Min"));
      }
    }

    /// <summary>
    /// The TYP of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<double?> Typ
    {
      get
      {
        this.typDescriptor = this.typDescriptor ?? new PrimitiveDescriptor<double?>();
             if (!this.typDescriptor.IsInitialized)
          {
            this.typDescriptor.Initialize(this, TypStatic, true, false, null);
          }
        return this.typDescriptor;
      }
    }

    /// <summary>
    /// The TYP of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TypStatic
    {
      get
      {
        return PrmCharStatic.Typ ?? (PrmCharStatic.Typ = new PrimitiveDescriptorStatic("Typ"));
      }
    }

    /// <summary>
    /// The MAX of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<double?> Max
    {
      get
      {
        this.maxDescriptor = this.maxDescriptor ?? new PrimitiveDescriptor<double?>();
             if (!this.maxDescriptor.IsInitialized)
          {
            this.maxDescriptor.Initialize(this, MaxStatic, true, false, null);
          }
        return this.maxDescriptor;
      }
    }

    /// <summary>
    /// The MAX of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic MaxStatic
    {
      get
      {
        return PrmCharStatic.Max ?? (PrmCharStatic.Max = new PrimitiveDescriptorStatic("Max"));
      }
    }

    /// <summary>
    /// The PRM-UNIT of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISingleLanguageUnitNames> PrmUnit
    {
      get
      {
        this.prmUnitDescriptor = this.prmUnitDescriptor ?? new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>();
             if (!this.prmUnitDescriptor.IsInitialized)
          {
            this.prmUnitDescriptor.Initialize(this, PrmUnitStatic, () => new SingleLanguageUnitNames((BaseElement)this), true, false, null, null);
          }
        return this.prmUnitDescriptor;
      }
    }

    /// <summary>
    /// The PRM-UNIT of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic PrmUnitStatic
    {
      get
      {
        return PrmCharStatic.PrmUnit ?? (PrmCharStatic.PrmUnit = new PropertyDescriptorStatic("PrmUnit"));
      }
    }

    /// <summary>
    /// The TEXT of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Text
    {
      get
      {
        this.textDescriptor = this.textDescriptor ?? new PrimitiveDescriptor<string>();
             if (!this.textDescriptor.IsInitialized)
          {
            this.textDescriptor.Initialize(this, TextStatic, true, false, null);
          }
        return this.textDescriptor;
      }
    }

    /// <summary>
    /// The TEXT of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TextStatic
    {
      get
      {
        return PrmCharStatic.Text ?? (PrmCharStatic.Text = new PrimitiveDescriptorStatic("Text"));
      }
    }

    /// <summary>
    /// The REMARK of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IDocumentationBlock> Remark
    {
      get
      {
        this.remarkDescriptor = this.remarkDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
             if (!this.remarkDescriptor.IsInitialized)
          {
            this.remarkDescriptor.Initialize(this, RemarkStatic, () => new DocumentationBlock((BaseElement)this), true, false, null, null);
          }
        return this.remarkDescriptor;
      }
    }

    /// <summary>
    /// The REMARK of element PrmChar
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic RemarkStatic
    {
      get
      {
        return PrmCharStatic.Remark ?? (PrmCharStatic.Remark = new PropertyDescriptorStatic("Remark"));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement)new PrmChar(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement element;
      if ((element = node.Element(node.Name.Namespace + "COND")) != null)
      {
        if (this.Cond.Value == null)
          this.Cond.SetNew(false);
        ((ARObject) this.Cond.Value).ReadFromXml(element, ref atElement, protocol, true);
      }
      else if (clearNonSplits && this.Cond.Value != null)
        this.Cond.Clear();
      if ((element = node.Element(node.Name.Namespace + "ABS")) != null)
        this.Abs.Set(XmlReaderHelper.ReadCustomDouble(element, (IBaseElement) this));
      else if (clearNonSplits)
        this.Abs.Set(new double?());
      if ((element = node.Element(node.Name.Namespace + "TOL")) != null)
        this.Tol.Set(XmlReaderHelper.ReadCustomDouble(element, (IBaseElement) this));
      else if (clearNonSplits)
        this.Tol.Set(new double?());
      if ((element = node.Element(node.Name.Namespace + "MIN")) != null)
        this.Min.Set(XmlReaderHelper.ReadCustomDouble(element, (IBaseElement) this));
      else if (clearNonSplits)
        this.Min.Set(new double?());
      if ((element = node.Element(node.Name.Namespace + "TYP")) != null)
        this.Typ.Set(XmlReaderHelper.ReadCustomDouble(element, (IBaseElement) this));
      else if (clearNonSplits)
        this.Typ.Set(new double?());
      if ((element = node.Element(node.Name.Namespace + "MAX")) != null)
        this.Max.Set(XmlReaderHelper.ReadCustomDouble(element, (IBaseElement) this));
      else if (clearNonSplits)
        this.Max.Set(new double?());
      if ((element = node.Element(node.Name.Namespace + "PRM-UNIT")) != null)
      {
        if (this.PrmUnit.Value == null)
          this.PrmUnit.SetNew(false);
        ((ARObject) this.PrmUnit.Value).ReadFromXml(element, ref atElement, protocol, true);
      }
      else if (clearNonSplits && this.PrmUnit.Value != null)
        this.PrmUnit.Clear();
      if ((element = node.Element(node.Name.Namespace + "TEXT")) != null)
        this.Text.Set(!(element.Value == string.Empty) ? element.Value : (string) null);
      else if (clearNonSplits)
        this.Text.Set((string) null);
      if ((element = node.Element(node.Name.Namespace + "REMARK")) != null)
      {
        if (this.Remark.Value == null)
          this.Remark.SetNew(false);
        ((ARObject) this.Remark.Value).ReadFromXml(element, ref atElement, protocol, true);
      }
      else
      {
        if (!clearNonSplits || this.Remark.Value == null)
          return;
        this.Remark.Clear();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
             if (!writeNonSplits)
        return;
      if (this.Cond.Value != null)
      {
        writer.WriteStartElement("COND");
        this.Cond.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (!string.IsNullOrEmpty(this.Text.Value))
      {
        writer.WriteElementString("TEXT", this.Text.Value);
      }
      else
      {
        if (this.Abs.Value.HasValue || this.Tol.Value.HasValue)
        {
          if (this.Abs.Value.HasValue)
            writer.WriteElementString("ABS", XmlReaderHelper.GetCustomDoubleString(this.Abs.Value.Value));
          if (this.Tol.Value.HasValue)
            writer.WriteElementString("TOL", XmlReaderHelper.GetCustomDoubleString(this.Tol.Value.Value));
        }
        else
        {
          if (this.Min.Value.HasValue)
            writer.WriteElementString("MIN", XmlReaderHelper.GetCustomDoubleString(this.Min.Value.Value));
          if (this.Typ.Value.HasValue)
            writer.WriteElementString("TYP", XmlReaderHelper.GetCustomDoubleString(this.Typ.Value.Value));
          if (this.Max.Value.HasValue)
            writer.WriteElementString("MAX", XmlReaderHelper.GetCustomDoubleString(this.Max.Value.Value));
        }
        if (this.PrmUnit.Value != null)
        {
          writer.WriteStartElement("PRM-UNIT");
          this.PrmUnit.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
      }
      if (this.Remark.Value == null)
        return;
      writer.WriteStartElement("REMARK");
      this.Remark.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
      writer.WriteEndElement();
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains((IBaseDescriptor) this.Cond))
        this.Cond.Clear();
      if (!splitKeyList.Contains((IBaseDescriptor) this.Abs))
        this.Abs.Set(new double?());
      if (!splitKeyList.Contains((IBaseDescriptor) this.Tol))
        this.Tol.Set(new double?());
      if (!splitKeyList.Contains((IBaseDescriptor) this.Min))
        this.Min.Set(new double?());
      if (!splitKeyList.Contains((IBaseDescriptor) this.Typ))
        this.Typ.Set(new double?());
      if (!splitKeyList.Contains((IBaseDescriptor) this.Max))
        this.Max.Set(new double?());
      if (!splitKeyList.Contains((IBaseDescriptor) this.PrmUnit))
        this.PrmUnit.Clear();
      if (!splitKeyList.Contains((IBaseDescriptor) this.Text))
        this.Text.Set((string) null);
      if (splitKeyList.Contains((IBaseDescriptor) this.Remark))
        return;
      this.Remark.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if ((splitKeyList.Contains("COND") || node.Element(node.Name.Namespace + "COND") == null) && (splitKeyList.Contains("ABS") || node.Element(node.Name.Namespace + "ABS") == null) && (splitKeyList.Contains("TOL") || node.Element(node.Name.Namespace + "TOL") == null) && (splitKeyList.Contains("MIN") || node.Element(node.Name.Namespace + "MIN") == null) && (splitKeyList.Contains("TYP") || node.Element(node.Name.Namespace + "TYP") == null) && (splitKeyList.Contains("MAX") || node.Element(node.Name.Namespace + "MAX") == null) && (splitKeyList.Contains("PRM-UNIT") || node.Element(node.Name.Namespace + "PRM-UNIT") == null) && (splitKeyList.Contains("TEXT") || node.Element(node.Name.Namespace + "TEXT") == null))
        return !splitKeyList.Contains("REMARK") && node.Element(node.Name.Namespace + "REMARK") != null;
      return true;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      if ((splitKeyList.Contains((IBaseDescriptor) this.Cond) || this.Cond.Value == null) && (splitKeyList.Contains((IBaseDescriptor) this.Abs) || !this.Abs.Value.HasValue) && (splitKeyList.Contains((IBaseDescriptor) this.Tol) || !this.Tol.Value.HasValue) && (splitKeyList.Contains((IBaseDescriptor) this.Min) || !this.Min.Value.HasValue) && (splitKeyList.Contains((IBaseDescriptor) this.Typ) || !this.Typ.Value.HasValue) && (splitKeyList.Contains((IBaseDescriptor) this.Max) || !this.Max.Value.HasValue) && (splitKeyList.Contains((IBaseDescriptor) this.PrmUnit) || this.PrmUnit.Value == null) && (splitKeyList.Contains((IBaseDescriptor) this.Text) || this.Text.Value == null))
        return !splitKeyList.Contains((IBaseDescriptor) this.Remark) && this.Remark.Value != null;
      return true;
    }
  }
}
