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
    #region MsrQueryResultTopic1

	/// <summary>
	/// A persisted query result that holds an ordered list of topics, read from and written to the
	/// XML exchange format.
	/// </summary>
	[Persistent]
    [ContextID(101, 100, 205)]
    public class MsrQueryResultTopic1 : ARObject, IMsrQueryResultTopic1
    {
        #region private fields

        private IList<Topic1> topic1 = new List<Topic1>();

        private ICreateableListDescriptor<ITopic1> topic1Descriptor;

        private static readonly Func<BaseElement, IList<Topic1>> topic1Selector =
            new Func<BaseElement, IList<Topic1>>(
                owner =>
                    {
                        return ((MsrQueryResultTopic1)owner).topic1;
                    });

        private static readonly Func<BaseElement, Topic1> topic1Creator =
            new Func<BaseElement, Topic1>(
                owner =>
                    {
                        return new Topic1((BaseElement)owner);
                    });

        #endregion
        #region constructor/destructor

        /// <summary>
        /// Constructor for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MsrQueryResultTopic1()
        {}

        /// <summary>
        /// The constructor of the MsrQueryResultTopic1 class.
        /// </summary>
        /// <param name="owner">
        /// The owner of this element which is related to the containment tree.
        /// </param>
        public MsrQueryResultTopic1(BaseElement owner)
            : base(owner)
        {}

        protected MsrQueryResultTopic1(MsrQueryResultTopic1 source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {}

        #endregion
        #region public properties

        /// <summary>
        /// Gets the TOPIC-1 for this MSR-QUERY-RESULT-TOPIC-1.
        /// </summary>
        public ICreateableListDescriptor<ITopic1> Topic1
        {
            get
            {
                // The descriptor is built on first use and kept; it reaches the list through the
                // static selector and not through a captured field.
                if (topic1Descriptor == null)
                {
#pragma warning disable 612,618
                    CreateableListDescriptor<ITopic1, Topic1>.Checks checks = new CreateableListDescriptor<ITopic1, Topic1>.Checks();
                    CreateableListDescriptor<ITopic1, Topic1> newListDescriptor = new CreateableListDescriptor<ITopic1, Topic1>(
                        "Topic1", this, topic1Selector, topic1Creator, checks, true, null, 0, 255);
#pragma warning restore 612,618


                    topic1Descriptor = newListDescriptor;
                }

                return topic1Descriptor;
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
            return new MsrQueryResultTopic1(this, newOwner, copyProtocol);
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
            // Each TOPIC-1 child is matched to an existing topic by short name, so a re-read
            // updates items in place instead of adding duplicates.
            while (reader.IsStartElement("TOPIC-1", reader.NamespaceURI))
            {
                IdentifiableHeader checkHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);

                // When no header can be read, nothing here moves the reader, so the loop relies on
                // the reader having moved on.
                if (checkHeader != null)
                {
                    int foundIndex;
                    // The final false is passed through unchanged; a miss yields null and
                    // foundIndex is then not used.
                    ARObject checkObject = XmlReaderHelper.TryGetByShortName(this.Topic1, checkHeader.ShortName, out foundIndex, false);
                    if (checkObject == null)
                    {
                        // A topic with no match by short name is appended through the descriptor,
                        // so it gets this element as owner.
                        checkObject = (ARObject)this.Topic1.AddNew();
                    }
                    else
                    {
                        // With custom sorting the list order follows the file: an item found at
                        // index 2 while it is the first TOPIC-1 read is moved to index 0.
                        if ((((IListDescriptor<ITopic1>)this.Topic1).IsDefaultSorting == false) && (newIndex != foundIndex))
                        {
                            ((IListDescriptor<ITopic1>)this.Topic1).TryMove((ITopic1)checkObject, newIndex);
                        }
                    }

                    // This counts every TOPIC-1 with a readable header, matched or new, so it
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
                
            // An empty list writes no TOPIC-1 elements at all.
            if (((IListDescriptor<ITopic1>)this.Topic1).Count > 0)
            {
                foreach (Topic1 element in (IEnumerable<ITopic1>)this.Topic1)
                {
                    writer.WriteStartElement("TOPIC-1");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }



        #endregion
    }

    #endregion
}
