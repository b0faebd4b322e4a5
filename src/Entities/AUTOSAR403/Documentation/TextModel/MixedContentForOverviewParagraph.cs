/*
 * Stores the inline content of an overview paragraph: plain text mixed with line breaks, teletype
 * runs, cross references and their targets, emphasis, footnotes, superscript and subscript
 * strings, and index entries. Each kind has its own backing list, reached through a descriptor
 * that is built on first access and handed the MixedContent descriptor. WriteToXml relies on the
 * shared mixedContent list holding text and child elements in document order. ReadFromXml empties
 * every list, then walks sibling nodes, sending text to the string content and each known child
 * element to its list, and stops at the first node it does not recognise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// Mixed text content of an overview paragraph.
    /// </summary>
    [NamedPropertyChangedEvent("MyContent")]
    [ContextID(101, 100, 110)]
    [Persistent]
    public abstract class MixedContentForOverviewParagraph : ARObject, IMixedContentForOverviewParagraph
    {
        /// <summary>
        /// Descriptor caches, null until the matching property is first read and then reused for
        /// the life of the instance.
        /// </summary>
        private IMixedStringContentDescriptor mixedContentDescriptor;
        private ICreateableListDescriptor<IBr> brDescriptor;
        private ICreateableListDescriptor<ITt> ttDescriptor;
        private ICreateableListDescriptor<IXref> xrefDescriptor;
        private ICreateableListDescriptor<IXrefTarget> xrefTargetDescriptor;
        private ICreateableListDescriptor<IEmphasisText> eDescriptor;
        private ICreateableListDescriptor<IFootnoteText> ftDescriptor;
        private IPrimitiveListDescriptor<string> supDesriptor;
        private IPrimitiveListDescriptor<string> subDesriptor;
        private ICreateableListDescriptor<IIndexEntry> ieDescriptor;

        /// <summary>
        /// The single ordered sequence that WriteToXml replays; the per-kind lists below hold the
        /// typed children separately.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
        private IList<Br> br = new List<Br>();
        private IList<Tt> tt = new List<Tt>();
        private IList<Xref> xref = new List<Xref>();
        private IList<XrefTarget> xrefTarget = new List<XrefTarget>();
        private IList<EmphasisText> e = new List<EmphasisText>();
        private IList<FootnoteText> ft = new List<FootnoteText>();
        /// <summary>
        /// Superscript and subscript are kept as bare strings rather than child objects, so they
        /// use primitive list descriptors and no factories.
        /// </summary>
        private TrackedList<string> sup = new TrackedList<string>();
        private TrackedList<string> sub = new TrackedList<string>();
        private IList<IndexEntry> ie = new List<IndexEntry>();

        /// <summary>
        /// Parameterless constructor for the ORM only; the field initializers still give it empty
        /// lists.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected MixedContentForOverviewParagraph() { }

        public MixedContentForOverviewParagraph(BaseElement owner) : base(owner) { }

        /// <summary>
        /// Copy constructor: the field initializers run first, so the copy starts with fresh empty
        /// lists and its descriptors are rebuilt lazily against the new instance.
        /// </summary>
        protected MixedContentForOverviewParagraph(MixedContentForOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) { }

        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // Built once on first access; the lambda casts its owner argument, so the
                // descriptor reads the mixedContent field of whichever instance it is given, not a
                // captured list.
                if (mixedContentDescriptor == null)
                {
                    mixedContentDescriptor = new MixedStringContentDescriptor("MixedContent", this,
                        owner => ((MixedContentForOverviewParagraph)owner).mixedContent, true);
                }
                return mixedContentDescriptor;
            }
        }

        /// <summary>
        /// Line-break children; this property and the five list properties after it follow one
        /// pattern and differ only in name, backing list and element type.
        /// </summary>
        public ICreateableListDescriptor<IBr> Br
        {
            get
            {
                if (brDescriptor == null)
                {
                    // No extra add checks are registered for these object lists, unlike the string
                    // limit on Sup and Sub.
                    var checks = new CreateableListDescriptor<IBr, Br>.Checks();
                    // The second lambda is the factory AddNew uses, and the MixedContent lambda
                    // links this list to the shared mixed content, as with every list descriptor
                    // here.
                    brDescriptor = new CreateableListDescriptor<IBr, Br>("Br", this,
                        owner => ((MixedContentForOverviewParagraph)owner).br,
                        owner => new Br(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return brDescriptor;
            }
        }

        public ICreateableListDescriptor<ITt> Tt
        {
            get
            {
                if (ttDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<ITt, Tt>.Checks();
                    ttDescriptor = new CreateableListDescriptor<ITt, Tt>("Tt", this,
                        owner => ((MixedContentForOverviewParagraph)owner).tt,
                        owner => new Tt(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return ttDescriptor;
            }
        }

        public ICreateableListDescriptor<IXref> Xref
        {
            get
            {
                if (xrefDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IXref, Xref>.Checks();
                    xrefDescriptor = new CreateableListDescriptor<IXref, Xref>("Xref", this,
                        owner => ((MixedContentForOverviewParagraph)owner).xref,
                        owner => new Xref(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return xrefDescriptor;
            }
        }

        public ICreateableListDescriptor<IXrefTarget> XrefTarget
        {
            get
            {
                if (xrefTargetDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IXrefTarget, XrefTarget>.Checks();
                    xrefTargetDescriptor = new CreateableListDescriptor<IXrefTarget, XrefTarget>("XrefTarget", this,
                        owner => ((MixedContentForOverviewParagraph)owner).xrefTarget,
                        owner => new XrefTarget(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return xrefTargetDescriptor;
            }
        }

        public ICreateableListDescriptor<IEmphasisText> E
        {
            get
            {
                if (eDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks();
                    eDescriptor = new CreateableListDescriptor<IEmphasisText, EmphasisText>("E", this,
                        owner => ((MixedContentForOverviewParagraph)owner).e,
                        owner => new EmphasisText(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return eDescriptor;
            }
        }

        public ICreateableListDescriptor<IFootnoteText> Ft
        {
            get
            {
                if (ftDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IFootnoteText, FootnoteText>.Checks();
                    ftDescriptor = new CreateableListDescriptor<IFootnoteText, FootnoteText>("Ft", this,
                        owner => ((MixedContentForOverviewParagraph)owner).ft,
                        owner => new FootnoteText(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return ftDescriptor;
            }
        }

        /// <summary>
        /// Superscript strings, checked on add the same way as Sub.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                if (supDesriptor == null)
                {
                    var checks = new PrimitiveListDescriptor<string>.Checks();
                    // Each added string is validated with IsStringShorterThanSpecificLimit against
                    // DBColumnSizeNormal.
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    supDesriptor = new PrimitiveListDescriptor<string>("Sup", this,
                        owner => (IList)((MixedContentForOverviewParagraph)owner).sup,
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return supDesriptor;
            }
        }

        /// <summary>
        /// Subscript strings; mirrors Sup apart from the name and backing list.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                if (subDesriptor == null)
                {
                    var checks = new PrimitiveListDescriptor<string>.Checks();
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    subDesriptor = new PrimitiveListDescriptor<string>("Sub", this,
                        owner => (IList)((MixedContentForOverviewParagraph)owner).sub,
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return subDesriptor;
            }
        }

        /// <summary>
        /// Index-entry children, built like the other object lists.
        /// </summary>
        public ICreateableListDescriptor<IIndexEntry> Ie
        {
            get
            {
                if (ieDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IIndexEntry, IndexEntry>.Checks();
                    ieDescriptor = new CreateableListDescriptor<IIndexEntry, IndexEntry>("Ie", this,
                        owner => ((MixedContentForOverviewParagraph)owner).ie,
                        owner => new IndexEntry(owner),
                        checks, true,
                        owner => ((MixedContentForOverviewParagraph)owner).MixedContent, 0, 255);
                }
                return ieDescriptor;
            }
        }

        /// <summary>
        /// Reading replaces rather than appends: every list is emptied after the base class has
        /// read its part and before any child is read.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            Br.Clear();
            Tt.Clear();
            Xref.Clear();
            XrefTarget.Clear();
            E.Clear();
            Ft.Clear();
            Sup.Clear();
            Sub.Clear();
            Ie.Clear();
            // The text fragments are cleared last, so the whole paragraph is empty before the
            // first node is consumed.
            MixedContent.ClearStringContent();

            // Only element, text and CDATA nodes continue the loop. Any other node type, such as
            // the parent's end tag, ends the read.
            while (reader.NodeType == XmlNodeType.Element
                || reader.NodeType == XmlNodeType.Text
                || reader.NodeType == XmlNodeType.CDATA)
            {
                if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                {
                    // ReadString consumes the text and leaves the reader on the next node. The
                    // switch below acts on that node in the same pass. For example, with
                    // "abc<TT>x</TT>", "abc" is stored and the TT branch runs at once.
                    MixedContent.AddStringContent(reader.ReadString());
                }

                // On an end tag, LocalName is the parent's name, which matches no case here and so
                // ends the read.
                switch (reader.LocalName)
                {
                    case "BR":
                        ((ARObject)Br.AddNew()).ReadFromXml(reader);
                        // Moves the reader past the child just read so the next iteration starts
                        // at the following sibling.
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "TT":
                        ((ARObject)Tt.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "XREF":
                        ((ARObject)Xref.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "XREF-TARGET":
                        ((ARObject)XrefTarget.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "E":
                        ((ARObject)E.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "FT":
                        ((ARObject)Ft.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    // ReadElementContentAsString reads the element's text and moves past its end
                    // tag itself, so no skip follows.
                    case "SUP":
                        Sup.Add(reader.ReadElementContentAsString());
                        break;
                    // Same handling as SUP, stored in the subscript list.
                    case "SUB":
                        Sub.Add(reader.ReadElementContentAsString());
                        break;
                    case "IE":
                        ((ARObject)Ie.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    // An unrecognised element or end tag ends reading. The reader is left on that
                    // node for the caller.
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// The base class content is written first, then each mixed-content entry in its stored
        /// order, so text and children come out interleaved as they were read.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (mixedContent != null)
            {
                foreach (MixedContentElement element in mixedContent)
                {
                    // Entries tagged "MixedContent" are plain text and are written with no
                    // wrapper. Any other entry is wrapped in a start and end tag named by
                    // XmlElementName. For example, text "a", a TT entry and text "c" produce "a",
                    // a TT element, then "c".
                    bool isElement = element.ArAttribute != "MixedContent";
                    if (isElement)
                    {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    // The entry's inner content is written by WriteMixedContent, between the tags
                    // when there are any.
                    XmlReaderHelper.WriteMixedContent(element, writer);
                    if (isElement)
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
}
