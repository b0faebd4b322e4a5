/*
 * Holds an element with a subtitle, a state, a date, an optional Url child and an optional
 * position, and reads and writes them as XML. Each value sits in a private field. It is reached
 * only through a descriptor that is built lazily, wraps getter and setter lambdas, and carries the
 * value's checks. ReadFromXml lets the base class read its part first. It then probes SUBTITLE,
 * STATE, DATE, URL and POSITION in that fixed order, and WriteToXml emits them in the same order.
 * Copies go through CreateElementForCopy and the protected copy constructor.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    ///  STD 
    /// </summary>
    [PersistentAttribute]
    [ContextID(101, 100, 135)]
    public class Std : SingleLanguageReferrable, IStd
    {
        /// <summary>
        /// Backing field for Subtitle; code reads and writes it through the descriptor's lambdas,
        /// which cast the owner back to Std.
        /// </summary>
        private string subtitle;
        /// <summary>
        /// Access property Subtitle
        /// <para>maxLength: 2000	</para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Subtitle
        {
            get
            {
                // The descriptor is built on first access and cached in subtitleDescriptor, so
                // every later call returns the same instance with the same checks.
                if (subtitleDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // The only check for Subtitle calls IsStringShorterThanSpecificLimit with
                    // DBColumnSizeNormal.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    subtitleDescriptor = new PrimitiveDescriptor<string>("Subtitle", this, owner => ((Std)owner).subtitle, (owner, value) => ((Std)owner).subtitle = value, checks, true, false);
                }
                return subtitleDescriptor;
            }
        }
        private IPrimitiveDescriptor<string> subtitleDescriptor;

        private string state;
        /// <summary>
        /// Access property State
        /// <para>maxLength: 2000	</para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> State
        {
            get
            {
                if (stateDescriptor == null)
                {
                    // Same lazy pattern as Subtitle, with the same length check, for the State
                    // text.
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    stateDescriptor = new PrimitiveDescriptor<string>("State", this, owner => ((Std)owner).state, (owner, value) => ((Std)owner).state = value, checks, true, false);
                }
                return stateDescriptor;
            }
        }
        private IPrimitiveDescriptor<string> stateDescriptor;

        private DateTime? date;
        /// <summary>
        /// Access property Date
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<DateTime?> Date
        {
            get
            {
                if (dateDescriptor == null)
                {
                    // The check set is left empty, so Date gets no length or range check.
                    var checks = new PrimitiveDescriptor<DateTime?>.Checks();
                    dateDescriptor = new PrimitiveDescriptor<DateTime?>("Date", this, owner => ((Std)owner).date, (owner, value) => ((Std)owner).date = value, checks, true, false);
                }
                return dateDescriptor;
            }
        }
        private IPrimitiveDescriptor<DateTime?> dateDescriptor;

        private Url url;
        /// <summary>
        /// Access property Url
        /// <para>Kind: Aggregation, Multiplicity: 'min' = 0, 'max' = 1</para>
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IUrl> Url
        {
            get
            {
                
                if (urlDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IUrl, Url>.Checks();
                    // Besides getter and setter, this passes a factory lambda that builds a new
                    // Url owned by this Std; ReadFromXml reaches it through Url.SetNew when no Url
                    // exists yet.
                    urlDescriptor = new CreateablePropertyDescriptor<IUrl, Url>("Url", this, (owner) => ((Std) owner).url , (owner, value) => ((Std) owner).url = value , (owner) => new Url((BaseElement) owner), checks, true, false);
                }
                return urlDescriptor;
            }
        }
        private ICreateablePropertyDescriptor<IUrl> urlDescriptor;

        private string position;
        /// <summary>
        /// Access property Position
        /// <para>This property is optional.	</para>
        /// <para>maxLength: 2000	</para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Position
        {
            get
            {
                if (positionDescriptor == null)
                {
                    // Position uses the same lazy pattern and length check; the summary marks it
                    // optional.
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    positionDescriptor = new PrimitiveDescriptor<string>("Position", this, owner => ((Std)owner).position, (owner, value) => ((Std)owner).position = value, checks, true, false);
                }
                return positionDescriptor;
            }
        }
        private IPrimitiveDescriptor<string> positionDescriptor;
        


        /// <summary>
        /// Creates an element of type Std that can act as new owner of this instance for copy operations.
        /// </summary>
        /// <param name="newOwner">The new owner for the copy.</param>
        /// <param name="copyProtocol">The copy-protocol used for the copy operation.</param>
        /// <returns>A new instance of the class Std</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, passing this instance as the source.
            return new Std(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the data of an XML element with respect to the given Xml-Reader.
        /// </summary>
        /// <param name="reader">The Xml-Reader instance to read from.</param>
        /// <param name="header">A structure containing information common to all identifiable elements describing this instance.</param>
        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // Base content is read first, so the reader must then be positioned at the first child
            // specific to Std.
            base.ReadFromXml(reader, header);
            
            // Resetting before probing means that rereading into an existing instance leaves null,
            // not a stale value, when SUBTITLE is absent.
            Subtitle.Set(null);
            if (reader.IsStartElement("SUBTITLE", reader.NamespaceURI))
            {
                // An empty element without attributes, such as <SUBTITLE/>, is skipped and leaves
                // null; otherwise ReadElementContentAsString reads the text and moves past the
                // element.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    Subtitle.Set(reader.ReadElementContentAsString());
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }

            State.Set(null);
            if (reader.IsStartElement("STATE", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    State.Set(reader.ReadElementContentAsString());
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }

            // Reset first for the same reason as Subtitle, so a missing DATE yields a null Date.
            Date.Set(null);
            if (reader.IsStartElement("DATE", reader.NamespaceURI))
            {
                // ReadElementContentAsDateTime parses the text as an xs:dateTime value and throws
                // if it is malformed.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    Date.Set(reader.ReadElementContentAsDateTime());
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }

            // Unlike the text values, Url is not reset up front: an existing Url object is reused
            // and read in place, and is cleared only when URL is absent.
            if (reader.IsStartElement("URL", reader.NamespaceURI))
            {
                var obj = (ARObject) Url.Value;
                // SetNew creates the child through the factory registered in the Url descriptor
                // and returns it.
                if (obj == null)
                    obj = (ARObject) Url.SetNew();
                obj.ReadFromXml(reader);
                // After the child reads its content, SkipOutToNext is called to move on before
                // POSITION is probed.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (Url.Value != null)
                Url.Clear();

            Position.Set(null);
            // Elements are probed strictly in sequence with IsStartElement, so a POSITION placed
            // before SUBTITLE in the input would be missed.
            if (reader.IsStartElement("POSITION", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    Position.Set(reader.ReadElementContentAsString());
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>
        /// Writes the data of this instance as an Xml element to the given Xml-Writer.
        /// </summary>
        /// <param name="writer">The XmlWriter instance to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, and the elements follow in the order ReadFromXml
            // probes them; changing this order breaks reading back.
            base.WriteToXml(writer);
            
            // Null and empty strings are both omitted, so a Subtitle of "" is written as nothing
            // and reads back as null.
            if (!string.IsNullOrEmpty(Subtitle.Value))
                writer.WriteElementString("SUBTITLE", Subtitle.Value);
            if (!string.IsNullOrEmpty(State.Value))
                writer.WriteElementString("STATE", State.Value);
            if (Date.Value.HasValue)
                writer.WriteElementString("DATE", Date.Value.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
            if (Url.Value != null)
            {
                // This writes only the wrapping URL element; the Url object writes its own content
                // inside it.
                writer.WriteStartElement("URL");
                ((ARObject)Url.Value).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // Position is omitted when null or empty, like Subtitle and State.
            if (!string.IsNullOrEmpty(Position.Value))
                writer.WriteElementString("POSITION", Position.Value);
        }

        #region Only ORM purposes

        
        /// <summary>
        /// Parameterless constructor used only for ORM materialization; it sets no owner or name,
        /// and all fields stay null.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected Std()
        {
        }

        #endregion Only ORM purposes

        #region Constructors.

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="Std"/> Klasse.
        /// </summary>
        /// <param name="owner">Das Element-Owner Element.</param>
        public Std(BaseElement owner)
          : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				// Base text handed to the name helper when no explicit name is given.
				string res = "Std";
				return res;
			}
		}

        /// <summary>
        /// Creates the element with an explicit name under the given owner; base does the rest.
        /// </summary>
        public Std(string name, BaseElement owner)
          : base(name, owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; it hands source, new owner and copy protocol to the base
        /// copy constructor.
        /// </summary>
        protected Std(Std source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }
        #endregion Constructors.
    } //class Std
    

} //namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
