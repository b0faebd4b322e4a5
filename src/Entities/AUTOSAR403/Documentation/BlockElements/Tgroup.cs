/*
 * Models a table group that holds four attributes (align, cols, colsep, rowsep), a list of column
 * specs and optional head, foot and body sections. It exposes each part through a descriptor
 * object, which is built on first access, cached, and reaches the private backing field through
 * lambdas that cast the owner back to Tgroup. XML reading resets every attribute before applying
 * what is present. It then reads child elements in the fixed order COLSPEC, THEAD, TFOOT, TBODY.
 * Writing emits them in that same order, so a written group reads back into the same shape.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.AbstractElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// The class is marked Persistent for the OpenAccess ORM, so its private fields are what get
    /// stored. The descriptors only wrap those fields and hold no value of their own.
    /// </summary>
    [ContextID(101, 100, 193)]
    [Persistent]
    public class Tgroup : ARObject, ITgroup
    {
        /// <summary>
        /// Backing store for the Align descriptor. AlignEnum.Undefined stands for "no ALIGN
        /// attribute" during both reading and writing.
        /// </summary>
        private AlignEnum align;

        private IPrimitiveDescriptor<AlignEnum> alignDescriptor;

        /// <summary>
        /// Nullable, so that a missing COLS attribute (null) can be told apart from an explicit
        /// value.
        /// </summary>
        private int? cols;

        private IPrimitiveDescriptor<int?> colsDescriptor;

        /// <summary>
        /// Raw attribute text. It is kept as a string rather than a number so that absence (null)
        /// and the checked pattern can both be expressed.
        /// </summary>
        private string colsep;

        private IPrimitiveDescriptor<string> colsepDescriptor;

        private string rowsep;

        private IPrimitiveDescriptor<string> rowsepDescriptor;

        private ICreateableListDescriptor<IColspec> colspecDescriptor;

        /// <summary>
        /// The head, foot and body sections all use the same concrete Tbody class. Only the XML
        /// element name written for each field differs.
        /// </summary>
        private Tbody thead;

        private ICreateablePropertyDescriptor<ITbody> theadDescriptor;

        private Tbody tfoot;

        private ICreateablePropertyDescriptor<ITbody> tfootDescriptor;

        private Tbody tbody;

        private ICreateablePropertyDescriptor<ITbody> tbodyDescriptor;

        /// <summary>
        /// Initialized inline so the Colspec list descriptor always has a list to wrap, even on a
        /// freshly constructed instance.
        /// </summary>
        private IList<Colspec> colspec = new List<Colspec>();

        /// <summary>
        /// Initializes a new instance of the Tgroup class. For ORM purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Tgroup()
        { }

        /// <summary>
        /// Initializes a new instance of the Tgroup class.
        /// </summary>
        /// <param name="owner"> The owner object of this Tgroup object</param>
        public Tgroup(BaseElement owner)
            : base(owner)
        { }

        /// <summary>
        /// Initializes a new instance of the Tgroup class.
        /// </summary>
        /// <param name="source">The entity to be copied.</param>
        /// <param name="newOwner">The new owner of the cloned entity.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected Tgroup(Tgroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }

        /// <summary>
        /// 'align' attribute of Tgroup element.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<AlignEnum> Align
        {
            // Creates the descriptor only once per instance and returns the cached one on later
            // calls. It adds no check sets, so any AlignEnum value is accepted.
            get
            {
                if (this.alignDescriptor == null)
                {
                    PrimitiveDescriptor<AlignEnum>.Checks alignDescriptorChecks = new PrimitiveDescriptor<AlignEnum>.Checks();
                    var alignDescriptor = new PrimitiveDescriptor<AlignEnum>(
                        "Align",
                        this,
                        owner => ((Tgroup)owner).align,
                        (owner, value) => ((Tgroup)owner).align = value,
                        alignDescriptorChecks,
                        true,
                        false);
                    this.alignDescriptor = alignDescriptor;
                }

                return this.alignDescriptor;
            }
        }

        /// <summary>
        /// 'cols' attribute of Tgroup element.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<int?> Cols
        {
            // Lazily builds and caches the Cols descriptor. No checks are added, so negative or
            // zero column counts are not rejected here.
            get
            {
                if (this.colsDescriptor == null)
                {
                    PrimitiveDescriptor<int?>.Checks colsDescriptorChecks = new PrimitiveDescriptor<int?>.Checks();
                    var colsDescriptor = new PrimitiveDescriptor<int?>(
                        "Cols",
                        this,
                        owner => ((Tgroup)owner).cols,
                        (owner, value) => ((Tgroup)owner).cols = value,
                        colsDescriptorChecks,
                        true,
                        false);
                    this.colsDescriptor = colsDescriptor;
                }

                return this.colsDescriptor;
            }
        }

        /// <summary>
        /// 'colsep' attribute of Tgroup element.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> Colsep
        {
            // Lazily builds and caches the Colsep descriptor with two check sets.
            get
            {
                if (this.colsepDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks colsepDescriptorChecks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern allows an optional single digit 0 or 1.
                    colsepDescriptorChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"));
                    // DBColumnSizeNormal is inherited. It limits the length so the value fits its
                    // database column.
                    colsepDescriptorChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    var colsepDescriptor = new PrimitiveDescriptor<string>(
                        "Colsep",
                        this,
                        owner => ((Tgroup)owner).colsep,
                        (owner, value) => ((Tgroup)owner).colsep = value,
                        colsepDescriptorChecks,
                        true,
                        false);
                    this.colsepDescriptor = colsepDescriptor;
                }

                return this.colsepDescriptor;
            }
        }

        /// <summary>
        /// 'rowsep' attribute of Tgroup element.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> Rowsep
        {
            // Mirrors Colsep exactly: the same pattern check and the same length limit.
            get
            {
                if (this.rowsepDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks rowsepDescriptorChecks = new PrimitiveDescriptor<string>.Checks();
                    rowsepDescriptorChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"));
                    rowsepDescriptorChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    var rowsepDescriptor = new PrimitiveDescriptor<string>(
                        "Rowsep",
                        this,
                        owner => ((Tgroup)owner).rowsep,
                        (owner, value) => ((Tgroup)owner).rowsep = value,
                        rowsepDescriptorChecks,
                        true,
                        false);
                    this.rowsepDescriptor = rowsepDescriptor;
                }

                return this.rowsepDescriptor;
            }
        }

        /// <summary>
        /// Gets the ICreateableListDescriptor{IColspec} for Colspec.
        /// </summary>
        public ICreateableListDescriptor<IColspec> Colspec
        {
            // Builds the list descriptor over the colspec field once. Its factory lambda creates
            // each new Colspec with this group as owner, which is what AddNew in ReadFromXml
            // relies on.
            get
            {
                if (this.colspecDescriptor == null)
                {
                    CreateableListDescriptor<IColspec, Colspec>.Checks colspecDescriptorChecks = new CreateableListDescriptor<IColspec, Colspec>.Checks();
                    var colspecDescriptor = new CreateableListDescriptor<IColspec, Colspec>(
                        "Colspec",
                        this,
                        owner => ((Tgroup)owner).colspec,
                        owner => new Colspec((Tgroup)owner),
                        colspecDescriptorChecks,
                        true,
                        null,
                        0,
                        255);
                    this.colspecDescriptor = colspecDescriptor;
                }

                return this.colspecDescriptor;
            }
        }

        /// <summary>
        /// 'thead' property of Tgroup for <see cref="ITbody"/> and <see cref="Tbody"/>.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<ITbody> Thead
        {
            // The factory lambda creates a Tbody owned by this group. SetNew in ReadFromXml uses
            // it when no head exists yet.
            get
            {
                if (this.theadDescriptor == null)
                {
                    CreateablePropertyDescriptor<ITbody, Tbody>.Checks theadDescriptorChecks = new CreateablePropertyDescriptor<ITbody, Tbody>.Checks();
                    var theadDescriptor = new CreateablePropertyDescriptor<ITbody, Tbody>(
                        "Thead",
                        this,
                        owner => ((Tgroup)owner).thead,
                        (owner, value) => ((Tgroup)owner).thead = value,
                        owner => new Tbody((Tgroup)owner),
                        theadDescriptorChecks,
                        true,
                        false);
                    this.theadDescriptor = theadDescriptor;
                }

                return this.theadDescriptor;
            }
        }

        /// <summary>
        /// 'tfoot' property of Tgroup for <see cref="ITbody"/> and <see cref="Tbody"/>.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<ITbody> Tfoot
        {
            // Built the same way as Thead, but over the tfoot field.
            get
            {
                if (this.tfootDescriptor == null)
                {
                    CreateablePropertyDescriptor<ITbody, Tbody>.Checks tfootDescriptorChecks = new CreateablePropertyDescriptor<ITbody, Tbody>.Checks();
                    var tfootDescriptor = new CreateablePropertyDescriptor<ITbody, Tbody>(
                        "Tfoot",
                        this,
                        owner => ((Tgroup)owner).tfoot,
                        (owner, value) => ((Tgroup)owner).tfoot = value,
                        owner => new Tbody((Tgroup)owner),
                        tfootDescriptorChecks,
                        true,
                        false);
                    this.tfootDescriptor = tfootDescriptor;
                }

                return this.tfootDescriptor;
            }
        }

        /// <summary>
        /// 'tbody' property of Tgroup for <see cref="ITbody"/> and <see cref="Tbody"/>.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<ITbody> Tbody
        {
            // Same shape as Thead and Tfoot, except that the final constructor argument here is
            // true rather than false.
            get
            {
                if (this.tbodyDescriptor == null)
                {
                    CreateablePropertyDescriptor<ITbody, Tbody>.Checks tbodyDescriptorChecks = new CreateablePropertyDescriptor<ITbody, Tbody>.Checks();
                    var tbodyDescriptor = new CreateablePropertyDescriptor<ITbody, Tbody>(
                        "Tbody",
                        this,
                        owner => ((Tgroup)owner).tbody,
                        (owner, value) => ((Tgroup)owner).tbody = value,
                        owner => new Tbody((Tgroup)owner),
                        tbodyDescriptorChecks,
                        true,
                        true);
                    this.tbodyDescriptor = tbodyDescriptor;
                }

                return this.tbodyDescriptor;
            }
        }

        #region ICloneable Members

        /// <summary>
        ///  Creates a copy of this element for the copy protocol.
        /// </summary>
        /// <param name="newOwner">The new owner of this element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>Copy of this element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor, which hands the source, new
            // owner and protocol to the base constructor.
            return new Tgroup(this, newOwner, copyProtocol);
        }

        #endregion

        #region IHasXMLDeserialization Members

        /// <summary>
        /// Reads from XML reader.
        /// </summary>
        /// <param name="reader">xml reader object.</param>
        /// <param name="header">identifiable header object.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first. The children read below follow it in the
            // stream.
            base.ReadFromXml(reader, header);

            // Empties the list before reading, so reading into an existing group replaces its
            // column specs instead of appending to them.
            this.Colspec.Clear();
            // Consumes consecutive COLSPEC elements in the reader's current namespace. The loop
            // stops at the first element with any other name.
            while (reader.IsStartElement("COLSPEC", reader.NamespaceURI))
            {
                // AddNew creates the Colspec through the descriptor's factory, so the new item is
                // already owned by this group before it reads its own content.
                var colspec = (ARObject)this.Colspec.AddNew();
                colspec.ReadFromXml(reader);

                // Moves the reader past the element just read, so the next IsStartElement test
                // sees the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }

            // THEAD is only recognized after all COLSPEC elements. A THEAD placed after TFOOT or
            // TBODY is not matched by this test.
            if (reader.IsStartElement("THEAD", reader.NamespaceURI))
            {
                // Reuses an existing head object and reads into it, rather than replacing it.
                var thead = (ARObject)this.Thead.Value;
                if (thead == null)
                {
                    thead = (ARObject)this.Thead.SetNew();
                }

                thead.ReadFromXml(reader);

                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Thead.Value != null)
            {
                this.Thead.Clear();
            }

            // Same read, reuse or clear logic as THEAD, applied to TFOOT, which must come after
            // any THEAD.
            if (reader.IsStartElement("TFOOT", reader.NamespaceURI))
            {
                var tfoot = (ARObject)this.Tfoot.Value;
                if (tfoot == null)
                {
                    tfoot = (ARObject)this.Tfoot.SetNew();
                }

                tfoot.ReadFromXml(reader);

                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Tfoot.Value != null)
            {
                this.Tfoot.Clear();
            }

            // TBODY is checked last. Like the head and foot, an existing body is reused, or
            // cleared when the element is absent.
            if (reader.IsStartElement("TBODY", reader.NamespaceURI))
            {
                var tbody = (ARObject)this.Tbody.Value;
                if (tbody == null)
                {
                    tbody = (ARObject)this.Tbody.SetNew();
                }

                tbody.ReadFromXml(reader);

                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (this.Tbody.Value != null)
                {
                    this.Tbody.Clear();
                }
            }
        }

        /// <summary>
        /// Reads the XML attributes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            // Base attributes are read first, then this element's four attributes.
            base.ReadXmlAttributes(reader);

            // Resetting first means that a missing ALIGN, or an unrecognized value, leaves
            // Undefined. The switch is case-sensitive, so for example "center" in lower case stays
            // Undefined.
            this.Align.Set(AlignEnum.Undefined);
            if (reader.MoveToAttribute("ALIGN"))
            {
                switch (reader.Value)
                {
                    case "CENTER":
                        this.Align.Set(AlignEnum.CENTER);
                        break;
                    case "JUSTIFY":
                        this.Align.Set(AlignEnum.JUSTIFY);
                        break;
                    case "LEFT":
                        this.Align.Set(AlignEnum.LEFT);
                        break;
                    case "RIGHT":
                        this.Align.Set(AlignEnum.RIGHT);
                        break;
                }
            }

            // Cleared first so that a COLS from earlier state does not survive when the attribute
            // is absent.
            this.Cols.Set(null);
            if (reader.MoveToAttribute("COLS"))
            {
                // ReadContentAsInt converts the attribute text, for example "3" to 3. Non-integer
                // text makes it throw instead of leaving the value null.
                this.Cols.Set(reader.ReadContentAsInt());
            }

            // Reset to null first. The raw text is then stored as is; the pattern check lives in
            // the descriptor's check sets.
            this.Colsep.Set(null);
            if (reader.MoveToAttribute("COLSEP"))
            {
                this.Colsep.Set(reader.Value);
            }

            // Handled the same way as Colsep: reset to null, then take the raw ROWSEP text if
            // present.
            this.Rowsep.Set(null);
            if (reader.MoveToAttribute("ROWSEP"))
            {
                this.Rowsep.Set(reader.Value);
            }
        }

        /// <summary>
        /// Reads (from a serialized XML storage) all of the XML attributes of this element as found in the attributes parameter..
        /// </summary>
        /// <param name="attributes">The attributes to read from.</param>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            // Same reset-then-apply logic as the XmlReader overload, but it takes values from a
            // dictionary keyed by the upper-case attribute names.
            base.ReadXmlAttributes(attributes);

            // With the reset, an absent key or an unlisted value such as "TOP" leaves Align as
            // Undefined.
            this.Align.Set(AlignEnum.Undefined);
            string val;
            if (attributes.TryGetValue("ALIGN", out val))
            {
                switch (val)
                {
                    case "CENTER":
                        this.Align.Set(AlignEnum.CENTER);
                        break;
                    case "JUSTIFY":
                        this.Align.Set(AlignEnum.JUSTIFY);
                        break;
                    case "LEFT":
                        this.Align.Set(AlignEnum.LEFT);
                        break;
                    case "RIGHT":
                        this.Align.Set(AlignEnum.RIGHT);
                        break;
                }
            }

            this.Cols.Set(null);
            if (attributes.TryGetValue("COLS", out val))
            {
                // int.Parse throws FormatException on non-numeric text and OverflowException on
                // values outside the Int32 range. The COLS value then stays null.
                this.Cols.Set(int.Parse(val));
            }

            // Reset to null, then set from the dictionary entry when the key is present.
            this.Colsep.Set(null);
            if (attributes.TryGetValue("COLSEP", out val))
            {
                this.Colsep.Set(val);
            }

            // Handled like COLSEP: reset to null, then set from the ROWSEP entry when present.
            this.Rowsep.Set(null);
            if (attributes.TryGetValue("ROWSEP", out val))
            {
                this.Rowsep.Set(val);
            }
        }

        /// <summary>
        /// Writes to XML writer.
        /// </summary>
        /// <param name="writer">xml writer object.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, matching the order that ReadFromXml expects.
            base.WriteToXml(writer);

            if (this.Colspec.Count > 0)
            {
                // Each item is cast to the concrete Colspec and wrapped in its own COLSPEC
                // element. The Colspec writes only its inner content and attributes.
                foreach (Colspec colspec in this.Colspec)
                {
                    writer.WriteStartElement("COLSPEC");
                    colspec.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }

            // The head, foot and body are written in the same order that ReadFromXml reads them.
            // This keeps a round trip stable.
            if ((Tbody)this.Thead.Value != null)
            {
                // THEAD, TFOOT and TBODY are all written through the same Tbody class. Only the
                // element name set here tells them apart.
                writer.WriteStartElement("THEAD");
                ((Tbody)this.Thead.Value).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if ((Tbody)this.Tfoot.Value != null)
            {
                writer.WriteStartElement("TFOOT");
                ((Tbody)this.Tfoot.Value).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // A group without a body writes no TBODY element. Reading it back then clears any
            // existing body.
            if ((Tbody)this.Tbody.Value != null)
            {
                writer.WriteStartElement("TBODY");
                ((Tbody)this.Tbody.Value).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the attributes to XML writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            // AlignEnum.Undefined matches no case, so no ALIGN attribute is written. Reading back
            // then yields Undefined again.
            switch (this.Align.Value)
            {
                case AlignEnum.CENTER:
                    writer.WriteAttributeString("ALIGN", "CENTER");
                    break;
                case AlignEnum.JUSTIFY:
                    writer.WriteAttributeString("ALIGN", "JUSTIFY");
                    break;
                case AlignEnum.LEFT:
                    writer.WriteAttributeString("ALIGN", "LEFT");
                    break;
                case AlignEnum.RIGHT:
                    writer.WriteAttributeString("ALIGN", "RIGHT");
                    break;
            }

            // Written with the number's default text, for example 3 becomes "3". This is the form
            // ReadContentAsInt and int.Parse accept on the way back.
            if (this.Cols.Value != null)
            {
                writer.WriteAttributeString("COLS", this.Cols.Value.ToString());
            }

            // An empty Colsep is skipped like null. An empty string therefore reads back as null,
            // because the readers set null when the attribute is missing.
            if (!string.IsNullOrEmpty(this.Colsep.Value))
            {
                writer.WriteAttributeString("COLSEP", this.Colsep.Value);
            }

            // Same rule as Colsep: an empty or null Rowsep produces no attribute and reads back as
            // null.
            if (!string.IsNullOrEmpty(this.Rowsep.Value))
            {
                writer.WriteAttributeString("ROWSEP", this.Rowsep.Value);
            }
        }

        #endregion
    }
}
