/*
 * Models an element holding an ordered mix of chapter and query-chapter children, each kind
 * reached through a lazily built list descriptor. Both list descriptors are handed the shared
 * mixed-content descriptor, which wraps the single mixedContent list. Reading clears both child
 * lists, then takes consecutive CHAPTER and MSR-QUERY-CHAPTER elements, creating one child through
 * the matching descriptor for each. Writing calls the base writer and then emits the mixedContent
 * entries in their stored order.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using System.Collections.Generic;
    using System.Xml;
    using Telerik.OpenAccess;
    
    
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 100, 206)]
    public class ChapterOrMsrQuery : ARObject, IChapterOrMsrQuery
    {
        
        private IMixedContentDescriptor mixedContentDescriptor;
        
        private ICreateableListDescriptor<IChapter> chapterDescriptor;
        
        private ICreateableListDescriptor<IMsrQueryChapter> msrQueryChapterDescriptor;

        /// <summary>
        /// After the base output, WriteToXml serializes only this list; the chapter and
        /// msrQueryChapter lists are not written directly.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        private IList<Chapter> chapter = new List<Chapter>();

        private IList<MsrQueryChapter> msrQueryChapter = new List<MsrQueryChapter>();

        /// <summary>
        /// Leaves the object without an owner; the obsolete attribute makes direct calls raise a
        /// compiler warning.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ChapterOrMsrQuery()
        {
        }

        public ChapterOrMsrQuery(BaseElement owner) :
            base(owner)
        {
        }

        /// <summary>
        /// Reached through CreateElementForCopy; source, new owner and copy protocol all go to the
        /// base constructor, and no field is set here.
        /// </summary>
        protected ChapterOrMsrQuery(ChapterOrMsrQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }
        
        [UncheckedGetter()]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                // Built on first access and cached, so every later call returns the same
                // descriptor instance.
                if ((this.mixedContentDescriptor == null))
                {
                    // The getter casts the owner back and returns its backing list, so the
                    // descriptor reads this object's list rather than holding its own.
                    MixedContentDescriptor localmixedContentDescriptor = new MixedContentDescriptor("MixedContent", this, ((owner) => 
                    {
                        return ((ChapterOrMsrQuery)(owner)).mixedContent;
                    }), true);
                    this.mixedContentDescriptor = localmixedContentDescriptor;
                }
                return this.mixedContentDescriptor;
            }
        }
        
        public ICreateableListDescriptor<IChapter> Chapter
        {
            get
            {
                if ((this.chapterDescriptor == null))
                {
                    CreateableListDescriptor<IChapter, Chapter>.Checks localchecks = new CreateableListDescriptor<IChapter, Chapter>.Checks();
                    // Passes the backing-list getter, a factory that makes a Chapter owned by this
                    // object, the checks and the mixed-content getter, so new chapters are tied to
                    // the shared mixed-content descriptor.
                    CreateableListDescriptor<IChapter, Chapter> localchapterDescriptor = new CreateableListDescriptor<IChapter, Chapter>("Chapter", this, ((owner) => 
                    {
                        return ((ChapterOrMsrQuery)(owner)).chapter;
                    }), ((owner) => 
                    {
                        return new Chapter(((ChapterOrMsrQuery)(owner)));
                    }), localchecks, true, ((owner) => 
                    {
                        return ((ChapterOrMsrQuery)(owner)).MixedContent;
                    }), 0, 255);
                    this.chapterDescriptor = localchapterDescriptor;
                }
                return this.chapterDescriptor;
            }
        }
        
        public ICreateableListDescriptor<IMsrQueryChapter> MsrQueryChapter
        {
            get
            {
                if ((this.msrQueryChapterDescriptor == null))
                {
                    CreateableListDescriptor<IMsrQueryChapter, MsrQueryChapter>.Checks localchecks = new CreateableListDescriptor<IMsrQueryChapter, MsrQueryChapter>.Checks();
                    // Built the same way as the Chapter descriptor, with a factory that makes
                    // MsrQueryChapter children owned by this object.
                    CreateableListDescriptor<IMsrQueryChapter, MsrQueryChapter> localmsrQueryChapterDescriptor = new CreateableListDescriptor<IMsrQueryChapter, MsrQueryChapter>("MsrQueryChapter", this, ((owner) => 
                    {
                        return ((ChapterOrMsrQuery)(owner)).msrQueryChapter;
                    }), ((owner) => 
                    {
                        return new MsrQueryChapter(((ChapterOrMsrQuery)(owner)));
                    }), localchecks, true, ((owner) => 
                    {
                        return ((ChapterOrMsrQuery)(owner)).MixedContent;
                    }), 0, 255);
                    this.msrQueryChapterDescriptor = localmsrQueryChapterDescriptor;
                }
                return this.msrQueryChapterDescriptor;
            }
        }
        
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ChapterOrMsrQuery(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // XMLChildList
            this.Chapter.Clear();
            // Both lists are cleared first, so reading again replaces the children instead of
            // appending to the ones already there.
            this.MsrQueryChapter.Clear();

            // Reads all child elements
            while ((reader.NodeType == XmlNodeType.Element))
            {
                switch (reader.LocalName)
                {
                    case "CHAPTER":
                        {
                            ((ARObject)this.Chapter.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }

                    case "MSR-QUERY-CHAPTER":
                        {
                            ((ARObject)this.MsrQueryChapter.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }

                    default:
                        {
                            // The reader is left on the unrecognized element for the caller; for
                            // CHAPTER, MSR-QUERY-CHAPTER, then any other element, two children are
                            // added and reading stops on the third.
                            return;
                        }

                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Entries are written in list order, so the interleaving of the two child kinds
            // follows the order stored in mixedContent.
            if ((this.mixedContent != null))
            {
                foreach (MixedContentElement mixedContentElementChapterOrMsrQuery in this.mixedContent)
                {
                    // usually element name is AR_ATTRIBUTE, except MIXED-CONTENT
                    if ((mixedContentElementChapterOrMsrQuery.ArAttribute != "MixedContent"))
                    {
                        writer.WriteStartElement(mixedContentElementChapterOrMsrQuery.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(mixedContentElementChapterOrMsrQuery, writer);
                    // Uses the same test as the start tag, so each WriteStartElement is matched by
                    // exactly one WriteEndElement.
                    if ((mixedContentElementChapterOrMsrQuery.ArAttribute != "MixedContent"))
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
}
