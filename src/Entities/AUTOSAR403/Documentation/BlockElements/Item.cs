/*
 * Item is a persistent documentation element that holds one documentation block, an optional
 * variation point and four XML attributes (SI, VIEW, BREAK and KEEP-WITH-PREVIOUS), and it reads
 * and writes all of them as XML. Each value sits in a private field that is reached through a
 * descriptor, built on first access of its property, which gets and sets the field through lambdas
 * and carries the checks for that value. On reading, ReadXmlAttributes (in either overload) first
 * resets each attribute and then takes it from the input, and ReadFromXml reads the block and then
 * the variation point if its element comes next. WriteAttributesToXml and WriteToXml write the
 * same values back, leaving out empty or undefined ones.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using System;
    using System.Xml;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Diagnostics;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    using Telerik.OpenAccess;

    [ContextID(101, 100, 172)]
    [Persistent]
    public class Item : ARObject, IItem
    {
        #region Fields

        /// <summary>
        /// Backing field for the DocumentationBlock descriptor; WriteToXml also reads it directly,
        /// so writing never forces the descriptor to be built.
        /// </summary>
        private DocumentationBlock documentationBlock;
        /// <summary>
        /// Cache for the descriptor; it stays null until DocumentationBlock is first read, and
        /// every later read returns this same instance.
        /// </summary>
        private ICreateablePropertyDescriptor<IDocumentationBlock> documentationBlockDescriptor;

        /// <summary>
        /// Null when the item has no variation point; ReadFromXml clears it when the
        /// VARIATION-POINT element is absent, and WriteToXml then writes nothing for it.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Null or empty means the SI attribute is absent; WriteAttributesToXml writes it only when
        /// it has text.
        /// </summary>
        private string si;
        private IPrimitiveDescriptor<string> siDescriptor;

        private string view;
        private IPrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// Undefined means no BREAK attribute; only BREAK and NO_Break are ever written out.
        /// </summary>
        private ChapterEnumBreakEnum break_;
        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// Undefined means no KEEP-WITH-PREVIOUS attribute; only KEEP and NO_Keep are ever written
        /// out.
        /// </summary>
        private KeepWithPreviousEnum keepWithPrevious;
        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        #endregion

        #region Constructors

        /// <exclude/>
        [Obsolete("Only ORM purposes")] // don't hide it, but make it obsolete
        protected Item() 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Item"/> class.
        /// </summary>
        /// <param name="owner">
        /// <para>
        /// The new object's owner within the object tree. This parameter is required.
        /// </para>
        /// <para>
        /// This constructor is intended to be used for <b>direct-ownership</b> elements.
        /// The new object will automatically be added to its owner's collection of owned elements.
        /// </para>
        /// <para>
        /// For <b>container-ownership</b> elements, please use a corresponding factory method of the element's owner to create an instance.
        /// </para></param>
        public Item(BaseElement owner) 
          : base(owner)
        {
        }

        /// <exclude/>
        protected Item(Item source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region ApplicationAttribute based Properties
        
        /// <summary>
        /// Gets the user-defined attribute describing the association 'documentation-block' of this element.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
        {
            get
            {
                // Builds the descriptor once; the getter, setter and factory lambdas cast their
                // owner argument back to Item so they can reach the private field.
                if (this.documentationBlockDescriptor == null)
                {
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    // The factory lambda creates a new DocumentationBlock with this item as its
                    // owner; SetNew in ReadFromXml relies on it when no block exists yet.
                    var propertyDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, 
                        DocumentationBlock>(
                        "DocumentationBlock",
                        this,
                        (owner) => ((Item)owner).documentationBlock,
                        (owner, value) => ((Item)owner).documentationBlock = value,
                        (owner) => new DocumentationBlock((BaseElement)(Item)owner),
                        checks,
                        true,
                        false);
                    this.documentationBlockDescriptor = propertyDescriptor;
                }

                return this.documentationBlockDescriptor;
            }
        }

        
        /// <summary>
        /// Gets the user-defined attribute describing the association 'variation-point' of this element.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Same lazy pattern as DocumentationBlock, here for the optional variation point.
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // The factory lambda creates a VariationPoint owned by this item; ReadFromXml
                    // uses it through SetNew when the VARIATION-POINT element is present.
                    var propertyDescriptor = new CreateablePropertyDescriptor<IVariationPoint, 
                        VariationPoint>(
                        "VariationPoint",
                        this,
                        (owner) => ((Item)owner).variationPoint,
                        (owner, value) => ((Item)owner).variationPoint = value,
                        (owner) => new VariationPoint((BaseElement)(Item)owner), 
                        checks,
                        true,
                        false);
                    this.variationPointDescriptor = propertyDescriptor;
                }

                return this.variationPointDescriptor;
            }
        }

        
        /// <summary>
        /// Gets or sets the value of the property defined by the attribute 'SI' of this element.
        /// </summary>
        /// <remarks>
        /// For the definition of the attribute 'SI', please refer to the method summary of the method/property 'Si'.
        /// </remarks>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                // Built once, on the first read of Si, and cached in siDescriptor.
                if (this.siDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The only check on SI is a length limit tied to the shared DBColumnSizeNormal
                    // constant.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Item.DBColumnSizeNormal));
                    var propertyDescriptor = new PrimitiveDescriptor<string>(
                        "Si",
                        this,
                        (owner) => ((Item)owner).si,
                        (owner, value) => ((Item)owner).si = value,
                        checks, 
                        true, 
                        false);
                    this.siDescriptor = propertyDescriptor;
                }

                return this.siDescriptor;
            }
        }

        
        /// <summary>
        /// Gets or sets the value of the property defined by the attribute 'VIEW' of this element.
        /// </summary>
        /// <remarks>
        /// For the definition of the attribute 'VIEW', please refer to the method summary of the method/property 'View'.
        /// </remarks>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                if (this.viewDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes a space-separated list of tokens made of letters and
                    // underscores, each optionally led by a hyphen, such as "-print web"; the
                    // trailing ? lets the empty string match as well.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                    // The length check is added after the pattern check, with the same limit that
                    // Si uses.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Item.DBColumnSizeNormal));
                    var propertyDescriptor = new PrimitiveDescriptor<string>(
                        "View",
                        this,
                        (owner) => ((Item)owner).view,
                        (owner, value) => ((Item)owner).view = value,
                        checks, 
                        true, 
                        false);
                    this.viewDescriptor = propertyDescriptor;
                }

                return this.viewDescriptor;
            }
        }

        
        /// <summary>
        /// Gets or sets the value of the property defined by the attribute 'BREAK' of this element.
        /// </summary>
        /// <remarks>
        /// For the definition of the attribute 'BREAK', please refer to the method summary of the method/property 'Break_'.
        /// </remarks>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                if (this.break_Descriptor == null)
                {
                    // Enum values get no checks; the parsers below map unknown text to Undefined
                    // instead.
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                    var propertyDescriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>(
                        "Break_",
                        this,
                        (owner) => ((Item)owner).break_,
                        (owner, value) => ((Item)owner).break_ = value,
                        checks, 
                        true, 
                        false);
                    this.break_Descriptor = propertyDescriptor;
                }

                return this.break_Descriptor;
            }
        }

        
        /// <summary>
        /// Gets or sets the value of the property defined by the attribute 'KEEP-WITH-PREVIOUS' of this element.
        /// </summary>
        /// <remarks>
        /// For the definition of the attribute 'KEEP-WITH-PREVIOUS', please refer to the method summary of the method/property 'KeepWithPrevious'.
        /// </remarks>
        [UncheckedGetter]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                if (this.keepWithPreviousDescriptor == null)
                {
                    // Same as Break_: an empty check set for an enum-valued attribute.
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                    var propertyDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>(
                        "KeepWithPrevious",
                        this,
                        (owner) => ((Item)owner).keepWithPrevious,
                        (owner, value) => ((Item)owner).keepWithPrevious = value,
                        checks, 
                        true, 
                        false);
                    this.keepWithPreviousDescriptor = propertyDescriptor;
                }

                return this.keepWithPreviousDescriptor;
            }
        }

        #endregion

        #region Methods
        
        /// <exclude/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Produces the copy under newOwner; the copy constructor passes source, newOwner and
            // copyProtocol to the base constructor and sets none of this class's fields itself.
            return new Item(this, newOwner, copyProtocol);
        }

        /// <exclude/>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first, so the reader is at this item's content
            // when the block is read below.
            base.ReadFromXml(reader, header);
            // An existing block is reused and read into; only a missing one is created, so after
            // this call a block always exists.
            if (this.DocumentationBlock.Value == null)
            {
                this.DocumentationBlock.SetNew();
            }

            // The block is read on every call, straight from the current position and with no
            // wrapper element, matching how WriteToXml writes it without one.
            this.DocumentationBlock.Value.ReadFromXml(reader);
            // The variation point is optional and is recognised only by its VARIATION-POINT start
            // element in the reader's current namespace.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew();
                }

                // As with the block, an existing variation point is read into rather than
                // replaced.
                this.VariationPoint.Value.ReadFromXml(reader);
                // Called only on this path, after the variation point's content has been read from
                // inside the VARIATION-POINT wrapper that WriteToXml writes.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the element is absent, a variation point left from an earlier read or set
                // is cleared, so the object matches the XML just read.
                if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Reads the xml attributes from the passed <see cref="XmlReader"/> instance.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader to read from.
        /// </param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // The reset comes first so that an attribute missing from this input does not keep a
            // value from an earlier read.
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

            // Undefined is the default; any text other than BREAK or NO-BREAK, such as "PAGE",
            // leaves it Undefined, and no BREAK attribute is then written back.
            this.Break_.Set(ChapterEnumBreakEnum.Undefined); 
            if (reader.MoveToAttribute("BREAK"))
            {
                // The match is exact and case-sensitive, so "break" in lower case also leaves
                // Undefined.
                switch (reader.Value)
                {
                    case "BREAK": this.Break_.Set(ChapterEnumBreakEnum.BREAK); break;
                    case "NO-BREAK": this.Break_.Set(ChapterEnumBreakEnum.NO_Break); break;
                }
            }

            // Same reset-then-parse rule as BREAK: only KEEP and NO-KEEP are recognised.
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined); 
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
            {
                switch (reader.Value)
                {
                    case "KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP); break;
                    case "NO-KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_Keep); break;
                }
            }
        }

        /// <summary>
        ///     Read the xml attributes from the passed <see cref="XmlReader" /> instance.
        /// </summary>
        /// <param name="attributes">The XmlReader to read from.</param>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            // Same rules as the XmlReader overload, with the attributes supplied as a dictionary
            // of names to values.
            base.ReadXmlAttributes(attributes);
            this.Si.Set(null);
            string siValue;
            // A missing key keeps the null set just above; a present key stores its value, even an
            // empty one.
            if (attributes.TryGetValue("SI", out siValue))
            {
                this.Si.Set(siValue);
            }

            this.View.Set(null);
            string viewValue;
            if (attributes.TryGetValue("VIEW", out viewValue))
            {
                this.View.Set(viewValue);
            }

            // Unrecognised BREAK text falls through the switch and stays Undefined.
            this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            string breakValue;
            if (attributes.TryGetValue("BREAK", out breakValue))
            {
                switch (breakValue)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.BREAK);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NO_Break);
                        break;
                }
            }

            // Unrecognised KEEP-WITH-PREVIOUS text likewise stays Undefined.
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            string keepWithPreviousValue;
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out keepWithPreviousValue))
            {
                switch (keepWithPreviousValue)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_Keep);
                        break;
                }
            }
        }

        /// <exclude/>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, the same order in which ReadFromXml reads it back.
            base.WriteToXml(writer);
            // The fields are read directly; a null block writes nothing, although ReadFromXml
            // expects a block on every read.
            if (this.documentationBlock != null)
            {
                this.documentationBlock.WriteToXml(writer);
            }

            if (this.variationPoint != null)
            {
                // The VARIATION-POINT wrapper written here is the element that ReadFromXml looks
                // for before it reads a variation point.
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <exclude/>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // An empty string is treated as absent: an SI of "" is not written, so reading the
            // output back gives null instead of "".
            if (!string.IsNullOrEmpty(this.si))
            {
                writer.WriteAttributeString("SI", this.si);
            }

            // Same rule for VIEW: null and "" both produce no attribute.
            if (!string.IsNullOrEmpty(this.view))
            {
                writer.WriteAttributeString("VIEW", this.view);
            }

            // Undefined, and any other value not listed, writes no attribute; this mirrors the
            // reader, which maps a missing attribute to Undefined.
            switch (this.break_)
            {
                case ChapterEnumBreakEnum.BREAK:
                    // The attribute value text is the exact string that both ReadXmlAttributes
                    // overloads match.
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;

                case ChapterEnumBreakEnum.NO_Break:
                    // Written as NO-BREAK with a hyphen, while the enum member is named NO_Break.
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }

            // Same scheme as BREAK: only KEEP and NO_Keep are written out.
            switch (this.keepWithPrevious)
            {
                case KeepWithPreviousEnum.KEEP:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;

                case KeepWithPreviousEnum.NO_Keep:
                    // Written as NO-KEEP, the text both parsers map back to NO_Keep.
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
        }
        #endregion
    }
}
