namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using Implementation = torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
    using CommonEntityFoundation = torneTec.ZalmeRa.Entities.EntityFoundation;
    using GenericStructure = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;

    /// <summary>
    /// Implementation of AUTOSAR meta-model element List.<br>
    /// Originally stemming from XML schema AUTOSAR_4-0-3_STRICT_COLORS.xsd (line 22387).<br><br>
    /// 
    /// This element represents an item in an enumerated list.
    /// <br><br>Atp.Status= candidate<br>
    /// Tags: atp.Status=candidate atp.recommendedPackage=ListDefs
    /// </summary>
    [CommonEntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 171)]
    [Telerik.OpenAccess.Persistent]
    public class List : GenericStructure.GeneralTemplateClasses.ARObject, IList
    {
        #region This element is instantiated 0..*

        /// <summary>
        /// The ORM persists this collection, and the Item descriptor wraps it instead of copying
        /// it, so changes made through the descriptor reach this field.
        /// </summary>
        private IList<Implementation.Item> item = new List<Implementation.Item>();

        #endregion

        #region Constructors

        /// <summary>
        /// Needed for OpenAccess to pre build its object construction cache
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected List()
        {
        }

        /// <summary>
        /// Standard copy constructor (non-virtual).<br>
        /// See detailed method description under CreateElementForCopy().<br>
        /// For details on copying mechanism see method Copy() in BaseElement.
        /// <param name="source">source = Source object of copy constructor.</param> 
        /// </summary>
        protected List(List source, CommonEntityFoundation.Core.IBaseElement newOwner, CommonEntityFoundation.Core.ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Just a shortcut for an internal redundantly used constructor.
        /// </summary>
        public List(CommonEntityFoundation.Core.BaseElement owner)
          :
            base(owner)
        {
        }

        #endregion

        private ListEnum type;

        private CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ListEnum> typeDescriptor;

        /// <summary>
        /// This property represents the accessor for the "TYPE" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// [...]
        /// <xs:attribute name="TYPE"><xs:simpleType><xs:restriction base="xs:NMTOKEN"><xs:enumeration value="NUMBER"/><xs:enumeration value="UNNUMBER"/></xs:restriction></xs:simpleType></xs:attribute>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        [CommonEntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ListEnum> Type
        {
            get
            {
                // The descriptor is built lazily on first access and then cached. The objects are
                // also built by the ORM through the parameterless constructor, so the descriptor
                // is not set up in any constructor.
                if (this.typeDescriptor == null)
                {
                    #region Setup of attribute: Type
                    CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<ListEnum>.Checks typeChecks = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<ListEnum>.Checks();

                    // The getter and setter lambdas cast the owner back to List and reach the
                    // private field, so the descriptor can only be used with a List owner.
                    typeDescriptor = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<ListEnum>("Type", this,
                      owner => ((List)owner).type,
                      (owner, value) => ((List)owner).type = value,
                      typeChecks,
                      true,
                      false);
                    #endregion
                }
                return this.typeDescriptor;
            }
        }

        private CommonEntityFoundation.EntityDescriptors.ICreateableListDescriptor<IItem> itemDescriptor;

        /// <summary>
        /// This property represents the accessor for the "ITEM" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// <xs:element name="ITEM" type="Implementation.Item" minOccurs="0" maxOccurs="unbounded"/>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        public CommonEntityFoundation.EntityDescriptors.ICreateableListDescriptor<IItem> Item
        {
            get
            {
                if (this.itemDescriptor == null)
                {
                    #region Setup of list item [Item]
                    CommonEntityFoundation.EntityDescriptors.CreateableListDescriptor<IItem, Implementation.Item>.Checks itemChecks = new CommonEntityFoundation.EntityDescriptors.CreateableListDescriptor<IItem, Implementation.Item>.Checks();

                    // The factory lambda builds each new Item with this list as its owner, and
                    // AddNew in the reader depends on that.
                    itemDescriptor = new CommonEntityFoundation.EntityDescriptors.CreateableListDescriptor<IItem, Implementation.Item>("Item", this,
                      owner => ((List)owner).item,
                      owner => new Implementation.Item(owner),
                      itemChecks,
                      true,
                      null,
                      1,
                      255);
                    #endregion
                }
                return itemDescriptor;
            }
        }

        private GenericStructure.VariantHandling.VariationPoint variationPoint;

        private CommonEntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// This property represents the accessor for the "VARIATION-POINT" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// <xs:element name="VARIATION-POINT" type="GenericStructure.VariantHandling.VariationPoint" minOccurs="0" maxOccurs="1"/>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        [CommonEntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public CommonEntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    #region Setup of element property: VariationPoint
                    CommonEntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>.Checks variationPointChecks = new CommonEntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>.Checks();

                    // The factory lambda passed here is what SetNew uses to create a variation
                    // point owned by this list.
                    variationPointDescriptor = new CommonEntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this,
                      owner => ((List)owner).variationPoint,
                      (owner, value) => ((List)owner).variationPoint = value,
                      owner => new GenericStructure.VariantHandling.VariationPoint(owner),
                      variationPointChecks,
                      true,
                      false);
                    #endregion
                }
                return variationPointDescriptor;
            }
        }

        private string si;

        private CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> siDescriptor;

        /// <summary>
        /// This property represents the accessor for the "SI" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// [...]
        /// <xs:attribute name="SI"><xs:simpleType><xs:restriction base="xs:string"><xs:maxLength value="32"/></xs:restriction></xs:simpleType></xs:attribute>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        [CommonEntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si
        {
            get
            {
                if (this.siDescriptor == null)
                {
                    #region Setup of attribute: Si
                    CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks siChecks = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();

                    // The SI length is checked against the database column size, so values that do
                    // not fit the column are reported by validation.
                    siChecks.AddCheckSet((owner, value) => CommonEntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    siDescriptor = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("Si", this,
                      owner => ((List)owner).si,
                      (owner, value) => ((List)owner).si = value,
                      siChecks,
                      true,
                      false);
                    #endregion
                }
                return this.siDescriptor;
            }
        }

        private string view;

        private CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// This property represents the accessor for the "VIEW" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// [...]
        /// <xs:attribute name="VIEW"><xs:simpleType><xs:restriction base="xs:string"><xs:pattern value="((\-?[a-zA-Z_]+)((( )+\-?[a-zA-Z_]+)*)?)?"/><xs:maxLength value="32"/></xs:restriction></xs:simpleType></xs:attribute>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        [CommonEntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View
        {
            get
            {
                if (this.viewDescriptor == null)
                {
                    #region Setup of attribute: View
                    CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks viewChecks = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();

                    // VIEW must be empty or consist of one or more letter or underscore tokens
                    // separated by spaces, each optionally led by a hyphen. For example, "a -b_c"
                    // passes and "a1" fails. The length check below applies on top of this
                    // pattern.
                    viewChecks.AddCheckSet((owner, value) => CommonEntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                    // VIEW is also limited to the normal database column size.
                    viewChecks.AddCheckSet((owner, value) => CommonEntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    viewDescriptor = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("View", this,
                      owner => ((List)owner).view,
                      (owner, value) => ((List)owner).view = value,
                      viewChecks,
                      true,
                      false);
                    #endregion
                }
                return this.viewDescriptor;
            }
        }

        private ChapterEnumBreakEnum break_;

        private CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// This property represents the accessor for the "BREAK" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// [...]
        /// <xs:attribute name="BREAK"><xs:simpleType><xs:restriction base="xs:NMTOKEN"><xs:enumeration value="BREAK"/><xs:enumeration value="NO-BREAK"/></xs:restriction></xs:simpleType></xs:attribute>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        [CommonEntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                if (this.break_Descriptor == null)
                {
                    #region Setup of attribute: Break_
                    CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks break_Checks = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();

                    break_Descriptor = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this,
                      owner => ((List)owner).break_,
                      (owner, value) => ((List)owner).break_ = value,
                      break_Checks,
                      true,
                      false);
                    #endregion
                }
                return this.break_Descriptor;
            }
        }

        private KeepWithPreviousEnum keepWithPrevious;

        private CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        /// <summary>
        /// This property represents the accessor for the "KEEP-WITH-PREVIOUS" element within the element LIST.
        /// </summary>
        /// <remarks>
        /// Element in XML schema:<br>
        /// <code>
        /// <xs:complexType name="List" abstract="true">
        /// [...]
        /// <xs:attribute name="KEEP-WITH-PREVIOUS"><xs:simpleType><xs:restriction base="xs:NMTOKEN"><xs:enumeration value="KEEP"/><xs:enumeration value="NO-KEEP"/></xs:restriction></xs:simpleType></xs:attribute>
        /// </xs:complexType>
        /// </code>
        /// </remarks>
        [CommonEntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public CommonEntityFoundation.EntityDescriptors.IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                if (this.keepWithPreviousDescriptor == null)
                {
                    #region Setup of attribute: KeepWithPrevious
                    CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<KeepWithPreviousEnum>.Checks keepWithPreviousChecks = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();

                    keepWithPreviousDescriptor = new CommonEntityFoundation.EntityDescriptors.PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this,
                      owner => ((List)owner).keepWithPrevious,
                      (owner, value) => ((List)owner).keepWithPrevious = value,
                      keepWithPreviousChecks,
                      true,
                      false);
                    #endregion
                }
                return this.keepWithPreviousDescriptor;
            }
        }

        #region  Copy

        /// <summary>
        /// This method creates an element in copy constructor fashion (downcasted).
        /// Only seemingly simple, it uses polymorphism to call the right (potentially hidden) copy constructor.
        /// (See ObjectOrientationGuidelines.doc Section 4.1 "Solution using the polymorphic Create() method")
        /// <br>
        /// If you change the signature of the copy constructor you will have to adapt this method, too.<br>
        /// In effect it is not only called at the top-level but at every stage of the downcast, automatically
        /// invoking the copy constructor of the right class. You will also have to adapt this method if your
        /// class lacks a copy constructor.
        /// 
        /// <param name="newOwner">newOwner = Owner within target package context.</param>
        /// </summary>
        /// <returns><see cref="CommonEntityFoundation.Core.BaseElement"/> created (downcasted in virtual method).</returns>
        public override CommonEntityFoundation.Core.BaseElement CreateElementForCopy(CommonEntityFoundation.Core.IBaseElement newOwner, CommonEntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // This must construct this exact class, so that a copy keeps the runtime type. It is
            // called at each level of the inheritance chain.
            return new List(this, newOwner, copyProtocol);
        }

        #endregion

        #region Reader

        /// <summary>
        /// BaseElement Reader to load the list content.
        /// </summary>
        /// <remarks>
        /// Assumes that the start tag of this element has already been consumed
        /// (which is why attributes are still accessible) and the end tag will
        /// be consumed by the caller.
        /// </remarks>
        public override void ReadFromXml(XmlReader reader, CommonEntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base reader runs first because its content precedes ITEM in the element
            // sequence, and the reader must sit on the first ITEM when the loop below starts.
            base.ReadFromXml(reader, header);

            // Existing items are removed before reading, so a reread replaces the item list
            // instead of appending to it.
            this.Item.Clear();
            GenericStructure.GeneralTemplateClasses.ARObject childInstance;
            // ITEM children must come before VARIATION-POINT, in the order the writer emits them.
            // The loop stops at the first sibling that is not ITEM, so an ITEM placed after
            // VARIATION-POINT is not read here.
            while (reader.IsStartElement("ITEM", reader.NamespaceURI))
            {
                // AddNew creates the item through the descriptor's factory, which passes this list
                // as the owner, and appends it before its content is read.
                childInstance = (GenericStructure.GeneralTemplateClasses.ARObject)this.Item.AddNew();

                childInstance.ReadFromXml(reader);
                // This moves the reader past the child's end tag to the next sibling, so the while
                // condition tests the following element.
                CommonEntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and read into in place, and a new one is
                // created only when none is set.
                childInstance = (GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.Value;
                if (childInstance == null)
                {
                    childInstance = (GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.SetNew();
                }
                childInstance.ReadFromXml(reader);
                CommonEntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // If the XML has no VARIATION-POINT, any variation point left from an earlier
                // state is removed, so the object matches the file after a reread.
                if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Method to read in all attributes for this object
        /// </summary>
        /// <param name="reader">xmlreader to read from</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            // The base attributes are read before the attributes specific to this class. The order
            // of the MoveToAttribute calls does not matter, because each call repositions the
            // reader by name.
            base.ReadXmlAttributes(reader);

            // Si is cleared first so that reading into an existing object leaves no stale value
            // when the SI attribute is absent. The other attributes below follow the same
            // reset-then-read pattern.
            this.Si.Set(null);
            if (reader.MoveToAttribute("SI"))
            {
                this.Si.Set(reader.Value);
            }
            this.View.Set(null);
            if (reader.MoveToAttribute("VIEW"))
            {
                this.View.Set(reader.Value);
            }
            // The property is reset to Unset before the attribute is looked up, so a reused object
            // never keeps a BREAK value from an earlier read. A value other than "BREAK" or
            // "NO-BREAK" matches no case and leaves the property Unset.
            this.Break_.Set(ChapterEnumBreakEnum.Unset);
            if (reader.MoveToAttribute("BREAK"))
            {
                switch (reader.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NobreaK);
                        break;
                }
            }
            // The reset to Unset also covers unrecognised values: only "KEEP" and "NO-KEEP" change
            // the property, and anything else leaves it Unset.
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.Unset);
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
            {
                switch (reader.Value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            // Only "NUMBER" and "UNNUMBER" are mapped. A missing or unrecognised TYPE attribute
            // leaves the list type Unset, and the writer then omits the attribute.
            this.Type.Set(ListEnum.Unset);
            if (reader.MoveToAttribute("TYPE"))
            {
                switch (reader.Value)
                {
                    case "NUMBER":
                        this.Type.Set(ListEnum.Number);
                        break;
                    case "UNNUMBER":
                        this.Type.Set(ListEnum.Unnumber);
                        break;
                }
            }
        }

        /// <summary>
        /// Method to read in all attributes for this object given a dictionary.
        /// This is used in command line scenarios where we cannot have a xml reader to read from.
        /// </summary>
        /// <param name="attributes">the dictionary of attributes</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // This is the dictionary counterpart of the XmlReader overload and must stay in step
            // with it. It uses the same reset-to-default rule and the same string-to-enum mapping.
            base.ReadXmlAttributes(attributes);

            this.Si.Set(null);
            string value;
            if (attributes.TryGetValue("SI", out value))
            {
                this.Si.Set(value);
            }
            this.View.Set(null);
            if (attributes.TryGetValue("VIEW", out value))
            {
                this.View.Set(value);
            }
            // As in the XmlReader overload, a value that is not "BREAK" or "NO-BREAK" leaves the
            // property Unset.
            this.Break_.Set(ChapterEnumBreakEnum.Unset);
            if (attributes.TryGetValue("BREAK", out value))
            {
                switch (value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NobreaK);
                        break;
                }
            }
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.Unset);
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out value))
            {
                switch (value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            // Values other than "NUMBER" and "UNNUMBER" leave Type Unset.
            this.Type.Set(ListEnum.Unset);
            if (attributes.TryGetValue("TYPE", out value))
            {
                switch (value)
                {
                    case "NUMBER":
                        this.Type.Set(ListEnum.Number);
                        break;
                    case "UNNUMBER":
                        this.Type.Set(ListEnum.Unnumber);
                        break;
                }
            }
        }

        #endregion

        #region Writer

        /// <summary>
        /// BaseElement Writer to write the list content to file.<br>
        /// Does not start (and end) the tag of this element itsself, this is in the responsibilty of the caller.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, so the child order matches what ReadFromXml
            // expects: base content, then ITEM elements, then VARIATION-POINT.
            base.WriteToXml(writer);

            // When there are no items, no ITEM element is written, which is valid because the
            // schema allows zero occurrences.
            if (this.Item.Count > 0)
            {
                foreach (Implementation.Item value in this.Item)
                {
                    // Each item gets its own ITEM wrapper, because the item's WriteToXml writes
                    // only its content and attributes and not its own tag.
                    writer.WriteStartElement("ITEM");
                    value.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
            // The backing field is read directly here, and the element is written only when a
            // variation point is present.
            if (this.variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// BaseElement Writer to write the list attribute content to file.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // The base attributes are written first. Each attribute below is written only when it
            // holds a value.
            base.WriteAttributesToXml(writer);

            // A null or empty SI is not written, so an empty string does not survive a write and
            // reread. It comes back as null.
            if (!string.IsNullOrEmpty(this.si))
            {
                writer.WriteAttributeString("SI", this.si);
            }
            // An empty VIEW is left out, as with SI.
            if (!string.IsNullOrEmpty(this.view))
            {
                writer.WriteAttributeString("VIEW", this.view);
            }
            // Unset has no case and so writes nothing. This keeps the output symmetric with the
            // reader, which maps a missing attribute to Unset.
            switch (this.break_)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NobreaK:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }
            // An Unset keep-with-previous value is not written.
            switch (this.keepWithPrevious)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
            // An Unset list type writes no TYPE attribute.
            switch (this.type)
            {
                case ListEnum.Number:
                    writer.WriteAttributeString("TYPE", "NUMBER");
                    break;
                case ListEnum.Unnumber:
                    writer.WriteAttributeString("TYPE", "UNNUMBER");
                    break;
            }
        }

        #endregion

    }
}
