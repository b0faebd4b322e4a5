namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  [ContextID(101, 100, 206)]
  [DataContract(IsReference = true)]
  public class ChapterOrMsrQuery : ARObject, IChapterOrMsrQuery
  {
    /// <summary>
    /// Descriptor for the mixed content element.
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
    [GeneratedCode("AR", "")]
    private MixedContentDescriptor mixedContentDescriptor;

    /// <summary>
    /// Descriptor for the CHAPTER element.
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateableListDescriptor<IChapter, Chapter> chapterDescriptor;

    /// <summary>
    /// Descriptor for the MSR-QUERY-CHAPTER element.
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateableListDescriptor<IMsrQueryChapter, MsrQueryChapter> msrQueryChapterDescriptor;

    #region Constructors and Destructors

    [GeneratedCode("AR", "")]
    public ChapterOrMsrQuery(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected ChapterOrMsrQuery(ChapterOrMsrQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Public Properties

    /// <summary>Mixed content descriptor.
    /// 
    /// </summary>
    [GeneratedCode("AR", "")]
    public IMixedContentDescriptor MixedContent
    {
      get
      {
        this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedContentDescriptor();
        if (!this.mixedContentDescriptor.IsInitialized)
        {
          this.mixedContentDescriptor.Initialize(this, ChapterOrMsrQuery.MixedContentStatic, true, 0, 255);
        }

        return this.mixedContentDescriptor;
      }
    }

    /// <summary>This property has global static access to its descriptor.
    /// 
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IMixedContentDescriptorStatic MixedContentStatic =>
      ChapterOrMsrQueryStatic.MixedContent ?? (ChapterOrMsrQueryStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));

    /// <summary>
    /// Descriptor for the CHAPTER element.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IChapter> Chapter
    {
      get
      {
        this.chapterDescriptor = this.chapterDescriptor ?? new CreateableListDescriptor<IChapter, Chapter>();
        if (!this.chapterDescriptor.IsInitialized)
        {
          this.chapterDescriptor.Initialize(
            this, ChapterOrMsrQuery.ChapterStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "Chapter"), this), true, 0, 255, false, () => this.MixedContent);
        }

        return this.chapterDescriptor;
      }
    }

    /// <summary>This property has global static access to its descriptor.
    /// 
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic ChapterStatic =>
      ChapterOrMsrQueryStatic.Chapter ?? (ChapterOrMsrQueryStatic.Chapter = new ListDescriptorStatic("Chapter"));

    /// <summary>
    /// Descriptor for the MSR-QUERY-CHAPTER element.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IMsrQueryChapter> MsrQueryChapter
    {
      get
      {
        this.msrQueryChapterDescriptor = this.msrQueryChapterDescriptor ?? new CreateableListDescriptor<IMsrQueryChapter, MsrQueryChapter>();
        if (!this.msrQueryChapterDescriptor.IsInitialized)
        {
          this.msrQueryChapterDescriptor.Initialize(
            this, ChapterOrMsrQuery.MsrQueryChapterStatic, () => new MsrQueryChapter(this), true, 0, 255, false,
            () => this.MixedContent);
        }

        return this.msrQueryChapterDescriptor;
      }
    }

    /// <summary>This property has global static access to its descriptor.
    /// 
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic MsrQueryChapterStatic =>
      ChapterOrMsrQueryStatic.MsrQueryChapter ?? (ChapterOrMsrQueryStatic.MsrQueryChapter = new ListDescriptorStatic("MsrQueryChapter"));

    #endregion

    #region BaseElement Members

    /// <summary>
    /// Creates a new copy of the element and assigns it to a new owner.
    /// </summary>
    /// <param name="newOwner">Specifies the new owner of the new copy.</param>
    /// <param name="copyProtocol">Copy protocol between 2 element containers.</param>
    /// <returns>
    /// The new copy of the element.
    /// </returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ChapterOrMsrQuery(this, newOwner, copyProtocol);
    }

    #endregion

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      if (clearNonSplits)
      {
        this.Chapter.Clear();
        this.MsrQueryChapter.Clear();
      }

      foreach (var childNode in node.Nodes())
      {
        if (childNode is XElement readNode)
        {
          switch (readNode.Name.LocalName)
          {
            case "CHAPTER":
              this.Chapter.AddNew(false).Uuid.Set(null);
              (this.Chapter.Last() as ARObject).ReadFromXml(readNode, ref atElement, protocol);
              break;

            case "MSR-QUERY-CHAPTER":
              (this.MsrQueryChapter.AddNew(false) as ARObject).ReadFromXml(readNode, ref atElement, protocol);
              break;
          }
        }
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if ((this.MixedContent != null) && writeNonSplits)
      {
        foreach (MixedContentElement element in this.MixedContent.MixedContentElements)
        {
          if (element.ArAttribute != "MixedContent")
          {
            writer.WriteStartElement(element.XmlElementName());
          }

          XmlReaderHelper.WriteMixedContent(element, writer);

          if (element.ArAttribute != "MixedContent")
          {
            writer.WriteEndElement();
          }
        }
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.MixedContent))
      {
        this.MixedContent.Clear();
      }

      if (!splitKeyList.Contains(this.Chapter))
      {
        this.Chapter.Clear();
      }

      if (!splitKeyList.Contains(this.MsrQueryChapter))
      {
        this.MsrQueryChapter.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains("CHAPTER"))
      {
        var readNode = node.Element(node.Name.Namespace + "CHAPTER");
        if (readNode != null && !readNode.IsEmpty)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("MSR-QUERY-CHAPTER"))
      {
        var readNode = node.Element(node.Name.Namespace + "MSR-QUERY-CHAPTER");
        if (readNode != null)
        {
          return !readNode.IsEmpty;
        }
      }

      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if ((!splitKeyList.Contains(this.MixedContent)) && this.MixedContent.Any())
      {
        return true;
      }

      if ((!splitKeyList.Contains(this.Chapter)) && this.Chapter.Any())
      {
        return true;
      }

      if ((!splitKeyList.Contains(this.MsrQueryChapter)) && this.MsrQueryChapter.Any())
      {
        return true;
      }

      return false;
    }
  }
}
