using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{

  /// <summary>
  /// Implementation type for entity individual implementation of <see cref="IMsrQueryChapter"/>.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 207)]
  public class MsrQueryChapter : ARObject, IMsrQueryChapter
  {
    #region Managed descriptor storage

    /// <summary>
    /// Descriptor for managed property <see cref="MsrQueryProps"/> (do not modify!).
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps> msrQueryPropsDescriptor;

    /// <summary>
    /// Descriptor for managed property <see cref="MsrQueryResultChapter"/> (do not modify!).
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private CreateablePropertyDescriptor<IMsrQueryResultChapter, MsrQueryResultChapter> msrQueryResultChapterDescriptor;

    /// <summary>
    /// Descriptor for managed property <see cref="Si"/> (do not modify!).
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private PrimitiveDescriptor<string> siDescriptor;

    /// <summary>
    /// Descriptor for managed property <see cref="View"/> (do not modify!).
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private PrimitiveDescriptor<string> viewDescriptor;

    /// <summary>
    /// Descriptor for managed property <see cref="Break_"/> (do not modify!).
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

    /// <summary>
    /// Descriptor for managed property <see cref="KeepWithPrevious"/> (do not modify!).
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new <see cref="MsrQueryChapter"/>.
    /// </summary>
    /// <param name="owner">Parent element.</param>
    [GeneratedCode("AR", "")]
    public MsrQueryChapter(BaseElement owner) : base(owner)
    {
    }
    /// <summary>
    /// Initializes a copy of an existing <see cref="MsrQueryChapter"/>.
    /// </summary>
    /// <param name="source">Description of original content.</param>
    /// <param name="newOwner">Parent element.</param>
    /// <param name="copyProtocol">Copy protocol.</param>
    [GeneratedCode("AR", "")]
    protected MsrQueryChapter(MsrQueryChapter source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region Managed property descriptors

    /// <summary>
    /// Descriptor for property named <c>MSR-QUERY-PROPS</c>.
    /// </summary>
    /// <remarks>
    /// This property is a containment.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps
    {
      get
      {
        msrQueryPropsDescriptor = msrQueryPropsDescriptor ?? new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>();

        if (!msrQueryPropsDescriptor.IsInitialized)
        {
          msrQueryPropsDescriptor.Initialize(this, MsrQueryPropsStatic, () => new MsrQueryProps(this), true, true);
        }

        return msrQueryPropsDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for managed property <see cref="MsrQueryProps"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MsrQueryPropsStatic => MsrQueryChapterStatic.MsrQueryProps ?? (MsrQueryChapterStatic.MsrQueryProps = new PropertyDescriptorStatic("MsrQueryProps"));

    /// <summary>
    /// Descriptor for property named <c>MSR-QUERY-RESULT-CHAPTER</c>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMsrQueryResultChapter> MsrQueryResultChapter
    {
      get
      {
        msrQueryResultChapterDescriptor = msrQueryResultChapterDescriptor ?? new CreateablePropertyDescriptor<IMsrQueryResultChapter, MsrQueryResultChapter>();

        if (!msrQueryResultChapterDescriptor.IsInitialized)
        {
          msrQueryResultChapterDescriptor.Initialize(this, MsrQueryResultChapterStatic, () => new MsrQueryResultChapter(this), true, false);
        }

        return msrQueryResultChapterDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for managed property <see cref="MsrQueryResultChapter"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MsrQueryResultChapterStatic => MsrQueryChapterStatic.MsrQueryResultChapter ?? (MsrQueryChapterStatic.MsrQueryResultChapter = new PropertyDescriptorStatic("MsrQueryResultChapter"));

    /// <summary>
    /// Descriptor for property named <c>SI</c> (for attribute).
    /// </summary>
    /// <remarks>
    /// Attribute containing specification information: a structural identifier.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Si
    {
      get
      {
        siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();

        if (!siDescriptor.IsInitialized)
        {
          siDescriptor.Initialize(this, SiStatic, true, false, (string value) => value.StringConfirmsPattern(@"(for NMTOKENS)?"));
        }

        return siDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for managed attributive property <see cref="Si"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SiStatic => MsrQueryChapterStatic.Si ?? (MsrQueryChapterStatic.Si = new PrimitiveDescriptorStatic("Si"));

    /// <summary>
    /// Descriptor for property named <c>VIEW</c> (for attribute).
    /// </summary>
    /// <remarks>
    /// Specification of views that shall contain this element. It is different from the category which represents a product line variation mechanism.
    /// 
    /// In more detail: The block elements of an AUTOSAR file defines the structure of that file and that structure can be different between product lines. An example is that AUTOSAR defines the stringent approach which means that normative chapters must not be under informative chapter, but other concepts allow that which is practically important. Having one document template supporting different product lines is the idea of views. SWS uses two views which are Minimum and Full.
    /// 
    /// Each block element can be part of one or multiple views or even all views. A block element that belongs to no view is not part of the document.
    /// 
    /// This attribute is mostly important for block elements on block level, that is chapter, table and frame. However, lists can be part of views as well and text (P-CONTENT) can be view dependent as well.
    /// 
    /// The values of views are not defined by AUTOSAR but individual for each standard.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> View
    {
      get
      {
        viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();

        if (!viewDescriptor.IsInitialized)
        {
          viewDescriptor.Initialize(this, ViewStatic, true, false, (string value) => value.StringConfirmsPattern(@"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
        }

        return viewDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for managed attributive property <see cref="View"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ViewStatic => MsrQueryChapterStatic.View ?? (MsrQueryChapterStatic.View = new PrimitiveDescriptorStatic("View"));

    /// <summary>
    /// Descriptor for property named <c>BREAK</c> (for attribute).
    /// </summary>
    /// <remarks>
    /// This attribute defines if the START-CHAPTER shall have a page break before the chapter.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
    {
      get
      {
        break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();

        if (!break_Descriptor.IsInitialized)
        {
          break_Descriptor.Initialize(this, Break_Static, true, false, null);
        }

        return break_Descriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for managed attributive property <see cref="Break_"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic Break_Static => MsrQueryChapterStatic.Break_ ?? (MsrQueryChapterStatic.Break_ = new PrimitiveDescriptorStatic("Break_"));

    /// <summary>
    /// Descriptor for property named <c>KEEP-WITH-PREVIOUS</c> (for attribute).
    /// </summary>
    /// <remarks>
    /// This attribute defines if the START-CHAPTER shall keep with the previous page in terms of page breaking. So that we do not have a page break between previous paragraph and the START-CHAPTER.
    /// This attribute has a default value and is qualified as optional.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
    {
      get
      {
        keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();

        if (!keepWithPreviousDescriptor.IsInitialized)
        {
          keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
        }

        return keepWithPreviousDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for managed attributive property <see cref="KeepWithPrevious"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic KeepWithPreviousStatic => MsrQueryChapterStatic.KeepWithPrevious ?? (MsrQueryChapterStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));

    #endregion

    #region Overridings of ARObject

    /// <summary>
    /// Returns a copy of the element using the copy protocol for handling of referenced elements.
    /// </summary>
    /// <param name="newOwner">Owner of the new element.</param>
    /// <param name="copyProtocol">Copy protocol.</param>
    /// <returns>Copy of the current element.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new MsrQueryChapter(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the content of a (sub) type ARObject from the XML element.
    /// </summary>
    /// <param name="node">Node from which the object is being read.</param>
    /// <param name="protocol">Protocol for the XML read operation.</param>
    /// <param name="clearNonSplits">States if all not alterable properties are to be deleted.</param>
    /// <param name="atElement">Reference to the number of elements (e.g. for counting of CommentElements). This is only used for internal parsing purposes.</param>
    /// <remarks>
    /// When the <c>clearNonSplits</c> argument is set, properties that are missing in the XML element are deleted. Otherwise they are kept as is.
    /// </remarks>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      XAttribute attrib = null;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      if ((attrib = node.Attribute("SI")) != null)
      {
        Si.Set((string)attrib);
      }
      else if (clearNonSplits)
      {
        Si.Set(null);
      }

      if ((attrib = node.Attribute("VIEW")) != null)
      {
        View.Set((string)attrib);
      }
      else if (clearNonSplits)
      {
        View.Set(null);
      }

      if ((attrib = node.Attribute("BREAK")) != null)
      {
        switch (attrib.Value)
        {
          case "BREAK":
            Break_.Set(ChapterEnumBreakEnum.Break);
            break;
          case "NO-BREAK":
            Break_.Set(ChapterEnumBreakEnum.NoBreak);
            break;
        }
      }
      else if (clearNonSplits)
      {
        Break_.Set(ChapterEnumBreakEnum.Undefined);
      }

      if ((attrib = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
      {
        switch (attrib.Value)
        {
          case "KEEP":
            KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
            break;
          case "NO-KEEP":
            KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
            break;
        }
      }
      else if (clearNonSplits)
      {
        KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
      }

      XElement subNode = null;
      if ((subNode = node.Element(node.Name.Namespace + "MSR-QUERY-PROPS")) != null)
      {
        if (MsrQueryProps.Value == null)
        {
          MsrQueryProps.SetNew(false);
        }

        ((MsrQueryProps)MsrQueryProps.Value).ReadFromXml(subNode, ref atElement, protocol);
      }
      else if (clearNonSplits && MsrQueryProps.Value != null)
      {
        MsrQueryProps.Clear();
      }

      if ((subNode = node.Element(node.Name.Namespace + "MSR-QUERY-RESULT-CHAPTER")) != null)
      {
        if (MsrQueryResultChapter.Value == null)
        {
          MsrQueryResultChapter.SetNew(false);
        }

        ((MsrQueryResultChapter)MsrQueryResultChapter.Value).ReadFromXml(subNode, ref atElement, protocol);
      }
      else if (clearNonSplits && MsrQueryResultChapter.Value != null)
      {
        MsrQueryResultChapter.Clear();
      }
    }

    /// <summary>
    /// Writes the content of the object in an XML stream.
    /// </summary>
    /// <param name="writer">Stream where the object is being written.</param>
    /// <param name="autosarProjectFile">Autosar file as root of the containment chain of the element to be written. Cached value read from the element's container chain.</param>
    /// <param name="writeNonSplits"><c>true</c> if all properties shall be written, <c>false</c> if only those that are in <c>splitKeyList</c> shall be written.</param>
    /// <param name="splitKeyList">List of descriptors for non-splits to be written.</param>
    /// <remarks>
    /// The <c>splitKeyList</c> parameter is expected to be not <c>null</c> when <c>writeNonSplits</c> is set to <c>false</c>. Otherwise it is ignored.
    /// </remarks>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (MsrQueryProps.Value != null && (writeNonSplits || (splitKeyList?.Contains(MsrQueryProps) ?? false)))
      {
        writer.WriteStartElement("MSR-QUERY-PROPS");
        MsrQueryProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        writer.WriteEndElement();
      }

      if (MsrQueryResultChapter.Value != null && (writeNonSplits || (splitKeyList?.Contains(MsrQueryResultChapter) ?? false)))
      {
        writer.WriteStartElement("MSR-QUERY-RESULT-CHAPTER");
        MsrQueryResultChapter.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        writer.WriteEndElement();
      }
    }

    /// <summary>
    /// Writes the attributes of the object in an XML stream.
    /// </summary>
    /// <param name="writer">Stream where the object is being written.</param>
    [GeneratedCode("ARXML", "")]
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);

      if (!string.IsNullOrEmpty(Si.Value))
      {
        writer.WriteAttributeString("SI", Si.Value);
      }

      if (!string.IsNullOrEmpty(View.Value))
      {
        writer.WriteAttributeString("VIEW", View.Value);
      }

      switch (Break_.Value)
      {
        case ChapterEnumBreakEnum.Break:
          writer.WriteAttributeString("BREAK", "BREAK");
          break;
        case ChapterEnumBreakEnum.NoBreak:
          writer.WriteAttributeString("BREAK", "NO-BREAK");
          break;
      }

      switch (KeepWithPrevious.Value)
      {
        case KeepWithPreviousEnum.Keep:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
          break;
        case KeepWithPreviousEnum.NoKeep:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
          break;
      }
    }

    /// <summary>
    /// Deletes all not marked properties.
    /// </summary>
    /// <param name="splitKeyList">List of not to be deleted properties.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(Si))
      {
        Si.Set(null);
      }

      if (!splitKeyList.Contains(View))
      {
        View.Set(null);
      }

      if (!splitKeyList.Contains(Break_))
      {
        Break_.Set(ChapterEnumBreakEnum.Undefined);
      }

      if (!splitKeyList.Contains(KeepWithPrevious))
      {
        KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
      }

      if (!splitKeyList.Contains(MsrQueryProps))
      {
        MsrQueryProps.Clear();
      }

      if (!splitKeyList.Contains(MsrQueryResultChapter))
      {
        MsrQueryResultChapter.Clear();
      }
    }

    /// <summary>
    /// Checks for properties that should to be deleted but are still there.
    /// </summary>
    /// <param name="node">Node (XML code element) of the current element.</param>
    /// <param name="splitKeyList">List of not to be deleted property names.</param>
    /// <returns><c>true</c> if a property with set value is found that shall not be included.</returns>
    [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "Generic interface for auto-generated code.")]
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains("SI"))
      {
        if (node.Attribute("SI") != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("VIEW"))
      {
        if (node.Attribute("VIEW") != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("BREAK"))
      {
        if (node.Attribute("BREAK") != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("KEEP-WITH-PREVIOUS"))
      {
        if (node.Attribute("KEEP-WITH-PREVIOUS") != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("MSR-QUERY-PROPS"))
      {
        if (node.Element(node.Name.Namespace + "MSR-QUERY-PROPS") != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("MSR-QUERY-RESULT-CHAPTER"))
      {
        if (node.Element(node.Name.Namespace + "MSR-QUERY-RESULT-CHAPTER") != null)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Checks for properties that should to be deleted but are still there.
    /// </summary>
    /// <param name="splitKeyList">List of not to be deleted property names.</param>
    /// <returns><c>true</c> if a property with set value is found that shall not be included.</returns>
    [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "Generic interface for auto-generated code.")]
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains(Si))
      {
        if (Si.Value != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(View))
      {
        if (View.Value != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(Break_))
      {
        if (Break_.Value != ChapterEnumBreakEnum.Undefined)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(KeepWithPrevious))
      {
        if (KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(MsrQueryProps))
      {
        if ((MsrQueryProps?.Value) != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(MsrQueryResultChapter))
      {
        if ((MsrQueryResultChapter?.Value) != null)
        {
          return true;
        }
      }

      return false;
    }
    #endregion
  }
}
