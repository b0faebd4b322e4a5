/*
 * Holds the mixed content of an AUTOSAR long name: runs of text interleaved with TT, E, SUP, SUB
 * and IE child elements. Each child kind has its own backing list, reached through a descriptor
 * that is built on first access and is also handed the MixedContent descriptor. ReadFromXml
 * empties every list, then walks the reader's nodes in document order and sends text to
 * MixedContent and each known element to its list. WriteToXml writes only from the mixedContent
 * sequence, so what is written and in what order come from that list, not from the typed lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Metadata.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    #region ContextAttribute

    [Telerik.OpenAccess.Persistent()]
    [ContextIDAttribute(101, 100, 115)]
    public abstract class MixedContentForLongName : ARObject, IMixedContentForLongName
    {
        /// <summary>
        /// The descriptor fields stay null until the matching property is first read, and each
        /// getter then creates and caches its descriptor.
        /// </summary>
        private IMixedStringContentDescriptor mixedContentDescriptor;
        private ICreateableListDescriptor<ITt> ttDescriptor;
        private ICreateableListDescriptor<IEmphasisText> eDescriptor;
        private IPrimitiveListDescriptor<string> supDesriptor;
        private IPrimitiveListDescriptor<string> subDesriptor;
        private ICreateableListDescriptor<IIndexEntry> ieDescriptor;

        /// <summary>
        /// Ordered sequence of content entries. WriteToXml iterates only this list.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
        private IList<Tt> tt = new List<Tt>();
        private IList<EmphasisText> e = new List<EmphasisText>();
        /// <summary>
        /// Sup and sub hold plain strings, while tt, e and ie hold child entity objects.
        /// </summary>
        private Telerik.OpenAccess.TrackedList<string> sup = new Telerik.OpenAccess.TrackedList<string>();
        private Telerik.OpenAccess.TrackedList<string> sub = new Telerik.OpenAccess.TrackedList<string>();
        private IList<IndexEntry> ie = new List<IndexEntry>();

        /// <summary>
        /// Instantiates an instance of MixedContent class.
        /// </summary>
        /// <param name="owner">the owner of the created instance.</param>
        /// <exception cref="ArgumentNullException">owner is nullreference.</exception>
        public MixedContentForLongName(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Instantiates an instance of the AUTOSAR403.Documentation.TextModel class on basis of the data contained in the source.
        /// </summary>
        protected MixedContentForLongName(MixedContentForLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetterAttribute]
        /// <summary>
        /// MixedContent Descriptor Exception
        /// </summary>
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                if (this.mixedContentDescriptor == null)
                {
                    // The descriptor gets a lambda that casts its owner and returns the private
                    // field, so it reaches the list through the owner rather than keeping a list
                    // of its own.
                    this.mixedContentDescriptor = new MixedStringContentDescriptor("MixedContent", this, owner => ((MixedContentForLongName)owner).mixedContent, true);
                }
                return this.mixedContentDescriptor;
            }
        }

        /// <summary>
        /// TT Descriptor Exception
        /// </summary>
        public ICreateableListDescriptor<ITt> Tt
        {
            get
            {
                if (this.ttDescriptor == null)
                {
                    // The factory lambda builds the Tt that AddNew returns. The Checks object is
                    // empty, so no extra add checks apply to this list.
                    this.ttDescriptor = new CreateableListDescriptor<ITt, Tt>("Tt",
                        this, owner => ((MixedContentForLongName)owner).tt, owner => new Tt(owner), new CreateableListDescriptor<ITt, Tt>.Checks(), true, (owner => ((MixedContentForLongName)owner).MixedContent), 0, 255);
                }
                return this.ttDescriptor;
            }
        }

        /// <summary>
        /// E Descriptor Exception
        /// </summary>
        public ICreateableListDescriptor<IEmphasisText> E
        {
            get
            {
                if (this.eDescriptor == null)
                {
                    // This matches the Tt descriptor but creates EmphasisText children.
                    this.eDescriptor = new CreateableListDescriptor<IEmphasisText, EmphasisText>("E",
                        this, owner => ((MixedContentForLongName)owner).e, owner => new EmphasisText(owner), new CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks(), true, (owner => ((MixedContentForLongName)owner).MixedContent), 0, 255);
                }
                return this.eDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        /// <summary>
        /// Sup Descriptor Exception
        /// </summary>
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                if (this.supDesriptor == null)
                {
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    // The check runs when a value is added. A string whose length reaches
                    // DBColumnSizeNormal fails it, and shorter strings pass.
                    checks.AddCheckAdd((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    this.supDesriptor = new PrimitiveListDescriptor<string>("Sup", this, owner => ((MixedContentForLongName)owner).sup, checks, true, (owner => ((MixedContentForLongName)owner).MixedContent), 0, 255);
                }
                return this.supDesriptor;
            }
        }

        [UncheckedGetterAttribute]
        /// <summary>
        /// Sub Descriptor Exception
        /// </summary>
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                if (this.subDesriptor == null)
                {
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    // The same length check as Sup applies to subscript strings.
                    checks.AddCheckAdd((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    this.subDesriptor = new PrimitiveListDescriptor<string>("Sub", this, owner => ((MixedContentForLongName)owner).sub, checks, true, (owner => ((MixedContentForLongName)owner).MixedContent), 0, 255);
                }
                return this.subDesriptor;
            }
        }

        /// <summary>
        /// IE Descriptor Exception
        /// </summary>
        public ICreateableListDescriptor<IIndexEntry> Ie
        {
            get
            {
                if (this.ieDescriptor == null)
                {
                    // This matches the Tt descriptor but creates IndexEntry children.
                    this.ieDescriptor = new CreateableListDescriptor<IIndexEntry, IndexEntry>("Ie",
                        this, owner => ((MixedContentForLongName)owner).ie, owner => new IndexEntry(owner), new CreateableListDescriptor<IIndexEntry, IndexEntry>.Checks(), true, (owner => ((MixedContentForLongName)owner).MixedContent), 0, 255);
                }
                return this.ieDescriptor;
            }
        }

        /// <summary>
        /// Called by XmlPersistency framework when the MixedContent is deserialized. 
        /// </summary>
        /// <param name="reader">The XmlReader pointing to the element describing the MixedContent</param>
        /// <param name="header">The header of the AUTOSAR element which is deserialized at the moment</param>
        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base class reads first, and the loop below consumes nodes from wherever the
            // reader is left.
            base.ReadFromXml(reader, header);

            // Every list is emptied before reading, so loading into an existing object replaces
            // its content instead of appending to it.
            this.Tt.Clear();
            this.E.Clear();
            this.Sup.Clear();
            this.Sub.Clear();
            this.Ie.Clear();

            // Stored text runs are cleared as well, so old text cannot mix with the newly read
            // content.
            this.MixedContent.ClearStringContent();
            // Only element, text and CDATA nodes keep the loop going. Any other node type, such as
            // an end tag, ends reading.
            while (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
            {
                if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                {
                    // ReadString moves the reader past the text, so the switch below looks at
                    // whatever node follows in the same pass. For example, with "Speed
                    // <SUB>max</SUB> limit" followed by an end tag, "Speed " is stored, SUB is
                    // handled, " limit" is stored, and the end tag then reaches default.
                    this.MixedContent.AddStringContent(reader.ReadString());
                }
                switch (reader.LocalName)
                {
                    // TT, E and IE each create a new child with AddNew and let it read its own
                    // element. SkipOutToNext then moves the reader on.
                    case "TT":
                        {
                            ((ARObject)this.Tt.AddNew()).ReadFromXml(reader);
                            break;
                        }
                    case "E":
                        {
                            ((ARObject)this.E.AddNew()).ReadFromXml(reader);
                            break;
                        }
                    case "SUP":
                        {
                            // ReadElementContentAsString consumes the whole element and leaves the
                            // reader on the next node. The continue therefore skips the
                            // SkipOutToNext call at the bottom of the loop.
                            this.Sup.Add(reader.ReadElementContentAsString());
                            continue;
                        }
                    case "SUB":
                        {
                            this.Sub.Add(reader.ReadElementContentAsString());
                            continue;
                        }
                    case "IE":
                        {
                            ((ARObject)this.Ie.AddNew()).ReadFromXml(reader);
                            break;
                        }
                    default:
                        // An unrecognised element name, or the name of an end tag reached after
                        // text, ends the method and leaves the reader on that node for the caller.
                        return;
                }
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>
        /// Called by XmlPersistency framework when the MixedContent is serialized. 
        /// </summary>
        /// <param name="writer">The XmlWriter to write the data serialized.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // A null list writes nothing beyond the base output.
            if (this.mixedContent != null)
            {
                foreach (MixedContentElement mixedContentElement in this.mixedContent)
                {
                    // Entries whose ArAttribute is "MixedContent" are written bare. Every other
                    // entry is wrapped in an element named by its XmlElementName.
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(mixedContentElement.XmlElementName());
                    }
                    // This writes the entry's content, either on its own or between the wrapper
                    // tags.
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        // It closes the wrapper opened above. The same condition guards both
                        // calls, so start and end tags stay paired.
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
    #endregion
}
