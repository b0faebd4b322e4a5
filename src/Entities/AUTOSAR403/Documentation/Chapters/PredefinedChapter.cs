namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
    using System;
    using System.Xml;
    using EntityFoundation.FoundationAttributes;

    using EntityFoundation.EntityDescriptors;
    using EntityFoundation.Core;

    using GenericStructure.GeneralTemplateClasses;
    using Telerik.OpenAccess;
    using EntityFoundation.Xml;

    /// <summary>
    /// This non-abstract class is used to contain the predefined chapters.
    /// </summary>
    [Persistent()]
    [ContextID(101, 100, 227)]
    public class PredefinedChapter : ARObject, IPredefinedChapter
    {
        #region ctors
            /// <summary>
            /// This constructor is only for the ORM when it loads persisted objects; model code
            /// uses the constructor that takes an owner.
            /// </summary>
            [Obsolete("Only ORM purposes")]
            protected PredefinedChapter()
                : base()
            {
            }

            /// <summary>
            /// Primary constructor for the PredefinedChapter
            /// </summary>
            /// <param name="owner">A non-null, non-disposed, and valid IBaseElement that provides Revision feature</param>
            public PredefinedChapter(BaseElement owner) : base(owner)
            {
            }

            /// <summary>
            /// Constructor for the copy feature
            /// </summary>
            /// <param name="source">object to be copied.</param>
            /// <param name="newOwner">preceded created owner before PredefinedChapter</param>
            /// <param name="copyProtocol">context to decide, what is copied</param>
            protected PredefinedChapter(PredefinedChapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol)
            {
            }
        #endregion

        #region properties

            /// <summary>
            /// This field backs the ChapterContent descriptor and is null until it is set or
            /// created.
            /// </summary>
            private ChapterContent chapterContent;
            private ICreateablePropertyDescriptor<IChapterContent> chapterContentDescriptor;

            /// <summary>
            /// Gets or sets the reference to the ChapterContent
            /// Implicit Aggregations:
            /// Composition: False, Aggregation: True
            /// Stereotypes=referenceObject
            /// </summary>
        [UncheckedGetter]
            public ICreateablePropertyDescriptor<IChapterContent> ChapterContent
            {
                get
                {
                    // The descriptor is built on first access and cached, so all later calls share
                    // one instance tied to this chapter.
                    if (chapterContentDescriptor == null)
                    {
                        // The getter and setter lambdas cast the owner back to PredefinedChapter
                        // and work on the private field, so the descriptor only works for an owner
                        // of this type. The factory builds a new ChapterContent owned by this
                        // chapter.
                        chapterContentDescriptor = new CreateablePropertyDescriptor<IChapterContent, ChapterContent>(
                            "ChapterContent",
                            this,
                            CreateChapterContent => ((PredefinedChapter)CreateChapterContent).chapterContent,
                            (owner, value) => ((PredefinedChapter)owner).chapterContent = value,
                            CreateChapterContent => new ChapterContent((BaseElement)(PredefinedChapter)CreateChapterContent),
                            new CreateablePropertyDescriptor<IChapterContent, ChapterContent>.Checks(),
                            true,
                            false);
                    }

                    return chapterContentDescriptor;
                }
            }

            private TopicOrMsrQuery topicOrMsrQuery;
            private ICreateablePropertyDescriptor<ITopicOrMsrQuery> topicOrMsrQueryDescriptor;

            /// <summary>
            /// Gets or sets the reference to the TopicOrMsrQuery
            /// Implicit Aggregations:
            /// Composition: False, Aggregation: True
            /// Stereotypes=referenceObject
            /// </summary>
        [UncheckedGetter]
            public ICreateablePropertyDescriptor<ITopicOrMsrQuery> TopicOrMsrQuery
            {
                get
                {
                    // The same lazy, cached descriptor pattern as ChapterContent, bound to the
                    // topicOrMsrQuery field.
                    if (topicOrMsrQueryDescriptor == null)
                    {
                        topicOrMsrQueryDescriptor = new CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>(
                            "TopicOrMsrQuery",
                            this,
                            CreateTopicOrMsrQuery => ((PredefinedChapter)CreateTopicOrMsrQuery).topicOrMsrQuery,
                            (owner, value) => ((PredefinedChapter)owner).topicOrMsrQuery = value,
                            CreateTopicOrMsrQuery => new TopicOrMsrQuery((BaseElement)(PredefinedChapter)CreateTopicOrMsrQuery),
                            new CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>.Checks(),
                            true,
                            false);
                    }

                    return topicOrMsrQueryDescriptor;
                }
            }

            private ChapterOrMsrQuery chapterOrMsrQuery;
            private ICreateablePropertyDescriptor<IChapterOrMsrQuery> chapterOrMsrQueryDescriptor;

            /// <summary>
            /// Gets or sets the reference to the ChapterOrMsrQuery
            /// Implicit Aggregations:
            /// Composition: False, Aggregation: True
            /// Stereotypes=referenceObject
            /// </summary>
        [UncheckedGetter]
            public ICreateablePropertyDescriptor<IChapterOrMsrQuery> ChapterOrMsrQuery
            {
                get
                {
                    // The same lazy, cached descriptor pattern as ChapterContent, bound to the
                    // chapterOrMsrQuery field.
                    if (chapterOrMsrQueryDescriptor == null)
                    {
                        chapterOrMsrQueryDescriptor = new CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>(
                            "ChapterOrMsrQuery",
                            this,
                            CreateChapterOrMsrQuery => ((PredefinedChapter)CreateChapterOrMsrQuery).chapterOrMsrQuery,
                            (owner, value) => ((PredefinedChapter)owner).chapterOrMsrQuery = value,
                            CreateChapterOrMsrQuery => new ChapterOrMsrQuery((BaseElement)(PredefinedChapter)CreateChapterOrMsrQuery),
                            new CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>.Checks(),
                            true,
                            false);
                    }

                    return chapterOrMsrQueryDescriptor;
                }
            }

        #endregion

        #region overrides

            /// <summary>
            /// Creates a PredefinedChapter-specific copy of PredefinedChapter.
            /// </summary>
            /// <param name="newOwner"></param>
            /// <param name="copyProtocol"></param>
            /// <returns></returns>
            public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
            {
                // The copy constructor passes the source, the new owner and the protocol on to the
                // base, which decides what is copied; this class adds no copy logic of its own.
                return new PredefinedChapter(this, newOwner, copyProtocol);
            }

            /// <summary>
            /// Reads attributes, child elements, and references of the PredefinedChapter from an XML file.
            /// </summary>
            /// <param name="reader"></param>
            /// <param name="header"></param>
            public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
            {
                // The base part is read first so the reader sits past the base content before the
                // three parts are read; the order here must match the order WriteToXml uses.
                base.ReadFromXml(reader, header);

                // ReadFromXml always reads into ChapterContent, so an empty slot is filled with a
                // new instance owned by this chapter before reading; a part that already exists is
                // reused and read into.
                if (this.ChapterContent.Value == null)
                {
                    this.ChapterContent.SetNew();
                }

                this.ChapterContent.Value.ReadFromXml(reader);

                if (this.TopicOrMsrQuery.Value == null)
                {
                    this.TopicOrMsrQuery.SetNew();
                }

                // Every part is read even when it was never written, so a file written with an
                // empty slot still ends up with three created parts after reading.
                this.TopicOrMsrQuery.Value.ReadFromXml(reader);

                if (this.ChapterOrMsrQuery.Value == null)
                {
                    this.ChapterOrMsrQuery.SetNew();
                }

                this.ChapterOrMsrQuery.Value.ReadFromXml(reader);
            }

            /// <summary>
            /// Writes attributes, child elements, and references of the PredefinedChapter to an XML file.
            /// </summary>
            /// <param name="writer"></param>
            public override void WriteToXml(XmlWriter writer)
            {
                // The order base, ChapterContent, TopicOrMsrQuery, ChapterOrMsrQuery has to stay
                // the same as in ReadFromXml, or parts would be read into the wrong slot.
                base.WriteToXml(writer);

                // Writing goes through the fields, not the descriptors, so an empty slot is
                // skipped and nothing is created while saving.
                if (this.chapterContent != null)
                {
                    this.chapterContent.WriteToXml(writer);
                }

                if (this.topicOrMsrQuery != null)
                {
                    this.topicOrMsrQuery.WriteToXml(writer);
                }

                if (this.chapterOrMsrQuery != null)
                {
                    this.chapterOrMsrQuery.WriteToXml(writer);
                }

            }

        #endregion
    }
}
