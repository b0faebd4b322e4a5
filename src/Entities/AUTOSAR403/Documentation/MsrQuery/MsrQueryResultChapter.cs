using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery
{
    #region MsrQueryResultChapter

	/// <summary>
	/// A persisted query result that holds an ordered list of chapters, read from and written to
	/// the XML exchange format.
	/// </summary>
	[Persistent]
    [ContextID(101, 100, 208)]
    public class MsrQueryResultChapter : ARObject, IMsrQueryResultChapter
    {
        #region private fields

        private IList<Chapter> chapter = new List<Chapter>();

        private ICreateableListDescriptor<IChapter> chapterDescriptor;

        private static readonly Func<BaseElement, IList<Chapter>> chapterSelector =
            new Func<BaseElement, IList<Chapter>>(
                owner =>
                    {
                        return ((MsrQueryResultChapter)owner).chapter;
                    });

        private static readonly Func<BaseElement, Chapter> chapterCreator =
            new Func<BaseElement, Chapter>(
                owner =>
                    {
                        return new Chapter((BaseElement)owner);
                    });

        #endregion
        #region constructor/destructor

        /// <summary>
        /// Constructor for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MsrQueryResultChapter()
        {}

        /// <summary>
        /// The constructor of the MsrQueryResultChapter class.
        /// </summary>
        /// <param name="owner">
        /// The owner of this element which is related to the containment tree.
        /// </param>
        public MsrQueryResultChapter(BaseElement owner)
            : base(owner)
        {}

        protected MsrQueryResultChapter(MsrQueryResultChapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {}

        #endregion
        #region public properties

        /// <summary>
        /// Gets the CHAPTER for this MSR-QUERY-RESULT-CHAPTER.
        /// </summary>
        public ICreateableListDescriptor<IChapter> Chapter
        {
            get
            {
                // The descriptor is built on first use and kept; it reaches the list through the
                // static selector and not through a captured field.
                if (chapterDescriptor == null)
                {
#pragma warning disable 612,618
                    CreateableListDescriptor<IChapter, Chapter>.Checks checks = new CreateableListDescriptor<IChapter, Chapter>.Checks();
                    CreateableListDescriptor<IChapter, Chapter> newListDescriptor = new CreateableListDescriptor<IChapter, Chapter>(
                        "Chapter", this, chapterSelector, chapterCreator, checks, true, null, 0, 255);
#pragma warning restore 612,618


                    chapterDescriptor = newListDescriptor;
                }

                return chapterDescriptor;
            }
        }

        #endregion
        #region public methods

        /// <summary>
        /// Creates a copy of the current element.
        /// </summary>
        /// <param name="newOwner">
        /// The owner where the new element should be added.
		/// (See also <see cref="IBaseElement"/>)
        /// </param>
        /// <param name="copyProtocol">
		/// (See also <see cref="ICopyProtocol"/>)
        /// </param>
        /// <returns>
        /// The copy of the current element. (See also <see cref="BaseElement"/>)
        /// </returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MsrQueryResultChapter(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads an element of the class type from the XML.
        /// </summary>
        /// <param name="reader">
        /// The XML reader, which knows the structure of the respective XML formatted data
        /// </param>
		/// <param name="header">
        /// The header with already READ meta-information about this element
        /// </param>
        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            int newIndex = 0;
            // Each CHAPTER child is matched to an existing chapter by short name, so a re-read
            // updates items in place instead of adding duplicates.
            while (reader.IsStartElement("CHAPTER", reader.NamespaceURI))
            {
                IdentifiableHeader checkHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);

                // When no header can be read, nothing here moves the reader, so the loop relies on
                // the reader having moved on.
                if (checkHeader != null)
                {
                    int foundIndex;
                    // The final false is passed through unchanged; a miss yields null and
                    // foundIndex is then not used.
                    ARObject checkObject = XmlReaderHelper.TryGetByShortName(this.Chapter, checkHeader.ShortName, out foundIndex, false);
                    if (checkObject == null)
                    {
                        // A chapter with no match by short name is appended through the
                        // descriptor, so it gets this element as owner.
                        checkObject = (ARObject)this.Chapter.AddNew();
                    }
                    else
                    {
                        // With custom sorting the list order follows the file: an item found at
                        // index 3 while it is the first CHAPTER read is moved to index 0.
                        if ((((IListDescriptor<IChapter>)this.Chapter).IsDefaultSorting == false) && (newIndex != foundIndex))
                        {
                            ((IListDescriptor<IChapter>)this.Chapter).TryMove((IChapter)checkObject, newIndex);
                        }
                    }

                    // This counts every CHAPTER with a readable header, matched or new, so it
                    // always gives the item's position in file order.
                    newIndex++;

                    ((Referrable)checkObject).TouchedByXmlRead = true;
                    // The item's own content is read only after its place in the list is settled.
                    checkObject.ReadFromXml(reader, checkHeader);

                    // This moves past the rest of the item so that the loop's check sees the next
                    // sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Writes an element of the class type to the XML.
        /// </summary>
        /// <param name="writer">
        /// The XML writer, writes the XML data structure of this element
        /// </param>
        public override void WriteToXml(global::System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
                
            // An empty list writes no CHAPTER elements at all.
            if (((IListDescriptor<IChapter>)this.Chapter).Count > 0)
            {
                foreach (Chapter element in (IEnumerable<IChapter>)this.Chapter)
                {
                    writer.WriteStartElement("CHAPTER");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }



        #endregion
    }

    #endregion
}
