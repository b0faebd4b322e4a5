/*
 * Models one table cell of a documentation block as a persistent element that can be read from and
 * written to XML. Each of the ten cell attributes is kept in a private field and exposed through a
 * descriptor that is built on first access and then cached, bundling a getter, a setter and a set
 * of checks. The cell content sits in a nested documentation block that is created on demand. The
 * read methods go through the descriptors: they first reset every attribute to its default and
 * then take whatever value the XML supplies. Two attribute readers apply the same name-to-value
 * mapping, one over an XmlReader and one over a name-value dictionary. The write methods read the
 * fields directly and mirror that mapping, leaving default values out.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    #region using directives
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    using System.Xml;

    using Telerik.OpenAccess;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextElements;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.IdentifiableElements;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.SpecialDataGroups;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    #endregion

    /// ****************************************************************** ///
    /// <summary>
    /// A entry (cell) 
    /// </summary>
    /// ****************************************************************** ///
    [ContextIDAttribute(101, 100, 197)]
    [Persistent]
    public class Entry: ARObject, IEntry
    {
        #region Attributes
   
        /// <summary>
        /// Exposes the horizontal alignment through a descriptor rather than the raw enum, so
        /// callers read and write it through the descriptor. ReadXmlAttributes sets it to
        /// Unspecified and then possibly to Center, Justify, Left or Right.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<AlignEnum> Align
        {
            // Builds the descriptor only when it is first needed; a cell whose alignment is never
            // touched keeps alignDescriptor null.
            get
            {
                // After the first call the same descriptor instance is returned from
                // alignDescriptor, so every caller shares one object per entry.
                if(alignDescriptor==null)
                {
                    // The alignment gets an empty check set; unlike most of the string attributes,
                    // no length or pattern check is attached to it.
                    PrimitiveDescriptor<AlignEnum>.Checks checks = new PrimitiveDescriptor<AlignEnum>.Checks();
                    // The getter and setter cast their owner argument to Entry instead of
                    // capturing this, so they act on whatever owner the descriptor passes in. An
                    // owner of another type would make the cast throw InvalidCastException.
                    PrimitiveDescriptor<AlignEnum> descriptor = new PrimitiveDescriptor<AlignEnum>(
                        name: "Align", 
                        parent: this, 
                        getter: owner=>((Entry)owner).align,
                        setter: (owner, value)=> ((Entry)owner).align = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    // Caching the descriptor here means the checks and lambdas above are built
                    // once per entry, not on each property read.
                    alignDescriptor = descriptor;
                }
                return alignDescriptor;
            }
        }
        /// <summary>
        /// Backing value for Align. WriteAttributesToXml reads this field directly and omits the
        /// ALIGN attribute while it holds Unspecified.
        /// </summary>
        private AlignEnum align;
        /// <summary>
        /// Lazily filled cache for the Align descriptor; it stays null until Align is first read.
        /// </summary>
        private IPrimitiveDescriptor<AlignEnum> alignDescriptor;
        /// <summary>
        /// Column name of the cell, stored as free text and written back as the COLNAME attribute.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Colname
        {
            get
            {
                // Same lazy pattern as Align: the descriptor and its checks are created on the
                // first access only.
                if(colnameDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Bounds the column name by DBColumnSizeNormal through
                    // IsStringShorterThanSpecificLimit. The same limit is attached to each of the
                    // other free-text attributes of the cell.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Colname", 
                        parent: this, 
                        getter: owner=>((Entry)owner).colname,
                        setter: (owner, value)=> ((Entry)owner).colname = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    colnameDescriptor = descriptor;
                }
                return colnameDescriptor;
            }
        }
        /// <summary>
        /// Column name as last read from COLNAME; it is null when that attribute was absent on the
        /// most recent read.
        /// </summary>
        private string colname;
        private IPrimitiveDescriptor<string> colnameDescriptor;
        /// <summary>
        /// Column separator flag of the cell, kept as a string rather than a number or boolean.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Colsep
        {
            get
            {
                if(colsepDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Colsep gets two check sets, added in this order: first a pattern check with
                    // ([0-1])?, which as a regular expression describes an optional single digit 0
                    // or 1, then the usual length limit.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"))));
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Colsep", 
                        parent: this, 
                        getter: owner=>((Entry)owner).colsep,
                        setter: (owner, value)=> ((Entry)owner).colsep = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    colsepDescriptor = descriptor;
                }
                return colsepDescriptor;
            }
        }
        /// <summary>
        /// Raw COLSEP text exactly as read; the reader stores it without converting it.
        /// </summary>
        private string colsep;
        private IPrimitiveDescriptor<string> colsepDescriptor;
        /// <summary>
        /// Unlike the primitive descriptors, this one can also construct its value. Its creater
        /// builds a new DocumentationBlock owned by this entry, and ReadFromXml relies on that
        /// through SetNew when no block exists yet.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
        {
            get
            {
                if(documentationBlockDescriptor==null)
                {
                   // The descriptor pairs the interface type IDocumentationBlock, which callers
                   // see, with the concrete DocumentationBlock type that the field stores and the
                   // creater returns.
                   CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                        name: "DocumentationBlock", 
                        parent: this, 
                        getter: owner=>((Entry)owner).documentationBlock,
                        setter: (owner, value)=> ((Entry)owner).documentationBlock = value, 
                        creater: owner=>new DocumentationBlock((BaseElement)owner),
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    documentationBlockDescriptor = descriptor;
                }
                return documentationBlockDescriptor;
            }
        }
        /// <summary>
        /// Holds the cell content. It stays null until it is set or created, and WriteToXml writes
        /// no content while it is null.
        /// </summary>
        private DocumentationBlock documentationBlock;
        private ICreateablePropertyDescriptor<IDocumentationBlock> documentationBlockDescriptor;
        /// <summary>
        /// Row span text of the cell, read from and written to the MOREROWS attribute.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Morerows
        {
            get
            {
                if(morerowsDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Only the length limit is attached to Morerows; no numeric format check is
                    // added here, even though the value describes a row count.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Morerows", 
                        parent: this, 
                        getter: owner=>((Entry)owner).morerows,
                        setter: (owner, value)=> ((Entry)owner).morerows = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    morerowsDescriptor = descriptor;
                }
                return morerowsDescriptor;
            }
        }
        /// <summary>
        /// Raw MOREROWS text, stored as read; null when the attribute was missing on the last read.
        /// </summary>
        private string morerows;
        private IPrimitiveDescriptor<string> morerowsDescriptor;
        /// <summary>
        /// Name of the last column a horizontal span reaches, mapped to the NAMEEND attribute.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Nameend
        {
            get
            {
                if(nameendDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Length limit only, as for the other name attributes of the cell.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Nameend", 
                        parent: this, 
                        getter: owner=>((Entry)owner).nameend,
                        setter: (owner, value)=> ((Entry)owner).nameend = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    nameendDescriptor = descriptor;
                }
                return nameendDescriptor;
            }
        }
        /// <summary>
        /// Backing text for NAMEEND; an empty value is treated like null when writing.
        /// </summary>
        private string nameend;
        private IPrimitiveDescriptor<string> nameendDescriptor;
        /// <summary>
        /// Name of the first column of a horizontal span, mapped to the NAMEST attribute.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Namest
        {
            get
            {
                if(namestDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Length limit only; the code does not check that this name matches an
                    // existing column.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Namest", 
                        parent: this, 
                        getter: owner=>((Entry)owner).namest,
                        setter: (owner, value)=> ((Entry)owner).namest = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    namestDescriptor = descriptor;
                }
                return namestDescriptor;
            }
        }
        private string namest;
        private IPrimitiveDescriptor<string> namestDescriptor;
        /// <summary>
        /// Rotation setting of the cell, kept as free text for the ROTATE attribute.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Rotate
        {
            get
            {
                if(rotateDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Rotate has the length check but no pattern check, unlike Colsep and Rowsep.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Rotate", 
                        parent: this, 
                        getter: owner=>((Entry)owner).rotate,
                        setter: (owner, value)=> ((Entry)owner).rotate = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    rotateDescriptor = descriptor;
                }
                return rotateDescriptor;
            }
        }
        private string rotate;
        private IPrimitiveDescriptor<string> rotateDescriptor;
        /// <summary>
        /// Row separator flag, handled exactly like Colsep.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                if(rowsepDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Same two checks as Colsep, in the same order: the ([0-1])? pattern first,
                    // then the length limit.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"))));
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Rowsep", 
                        parent: this, 
                        getter: owner=>((Entry)owner).rowsep,
                        setter: (owner, value)=> ((Entry)owner).rowsep = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    rowsepDescriptor = descriptor;
                }
                return rowsepDescriptor;
            }
        }
        private string rowsep;
        private IPrimitiveDescriptor<string> rowsepDescriptor;
        /// <summary>
        /// Span name of the cell, mapped to the SPANNAME attribute.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Spanname
        {
            get
            {
                if(spannameDescriptor==null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Length limit only, the same as the other names.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        name: "Spanname", 
                        parent: this, 
                        getter: owner=>((Entry)owner).spanname,
                        setter: (owner, value)=> ((Entry)owner).spanname = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    spannameDescriptor = descriptor;
                }
                return spannameDescriptor;
            }
        }
        private string spanname;
        private IPrimitiveDescriptor<string> spannameDescriptor;
        /// <summary>
        /// Vertical alignment, exposed through a descriptor like Align but with its own enum.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ValignEnum> Valign
        {
            get
            {
                if(valignDescriptor==null)
                {
                    // As with Align, the enum attribute gets an empty check set.
                    PrimitiveDescriptor<ValignEnum>.Checks checks = new PrimitiveDescriptor<ValignEnum>.Checks();
                    PrimitiveDescriptor<ValignEnum> descriptor = new PrimitiveDescriptor<ValignEnum>(
                        name: "Valign", 
                        parent: this, 
                        getter: owner=>((Entry)owner).valign,
                        setter: (owner, value)=> ((Entry)owner).valign = value, 
                        checks: checks, 
                        isOpenModelAttribute: true,
                        isFrameworkElement: false);
                    valignDescriptor = descriptor;
                }
                return valignDescriptor;
            }
        }
        /// <summary>
        /// Backing value for Valign; Unspecified means the VALIGN attribute is left out on write.
        /// </summary>
        private ValignEnum valign;
        private IPrimitiveDescriptor<ValignEnum> valignDescriptor;
        /// ************************************************************** ///
        /// <summary>
        /// Used to create an Entry instance on load. Internally used only
        /// </summary>
        /// ************************************************************** ///
        [Obsolete("Only ORM purposes")]
        protected Entry()
        {
        }

        /// ************************************************************** ///
        /// <summary>
        /// Creates a new instance owned by the given element.
        /// </summary>
        /// ************************************************************** ///
        public Entry(BaseElement owner) 
        : base(owner)
        {
        }

        /// ************************************************************** ///
        /// <summary>
        /// Constructor for creating copies of this instance (Clone)
        /// </summary>
        /// ************************************************************** ///
        protected Entry(Entry source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
        {     
        }

        #endregion Attributes

        #region Overwrite methods

        /// <summary>
        /// Returns a new Entry built through the protected copy constructor, passing this entry as
        /// source with the new owner and copy protocol, so a copy keeps the Entry type rather than
        /// the base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Entry(this, newOwner, copyProtocol);
        }
       
        /// <summary>
        /// The base class reads its part of the element first, and only then is the cell content
        /// read. Reversing the order would hand the reader to the block before the base content had
        /// been consumed.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            
            // If no block exists yet, SetNew lets the descriptor's creater build one owned by this
            // entry, so the next call has a non-null target. An existing block is reused and read
            // into rather than replaced.
            if(DocumentationBlock.Value == null)
            {
                DocumentationBlock.SetNew();
            }
            // All remaining content of the cell is delegated to the block's own ReadFromXml.
            DocumentationBlock.Value.ReadFromXml(reader);
        }

        
        /// <summary>
        /// Applies the attributes of the current element, using MoveToAttribute to position the
        /// reader on each named attribute in turn, after the base attributes have been read.
        /// </summary>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            
            // Every attribute is reset to its default before its lookup. An attribute missing from
            // this element therefore clears any value left over from an earlier read instead of
            // keeping it.
            Align.Set(AlignEnum.Unspecified);
            if(reader.MoveToAttribute("ALIGN"))
            {
                // Matching is exact and case-sensitive: ALIGN="LEFT" gives Left, while
                // ALIGN="left" or any unknown text falls through to default and keeps the
                // Unspecified set just above.
                switch(reader.Value)
                {
                    case "CENTER":
                        Align.Set(AlignEnum.Center);
                        break;
                    case "JUSTIFY":
                        Align.Set(AlignEnum.Justify);
                        break;
                    case "LEFT":
                        Align.Set(AlignEnum.Left);
                        break;
                    case "RIGHT":
                        Align.Set(AlignEnum.Right);
                        break;
                    default:
                        break;
                }
            }
            
            // Each string attribute is reset to null and then, when present, takes the attribute
            // text unchanged, including an empty string.
            Colname.Set(null);
            if(reader.MoveToAttribute("COLNAME"))
            {
                Colname.Set(reader.Value);
            }
            
            Colsep.Set(null);
            if(reader.MoveToAttribute("COLSEP"))
            {
                Colsep.Set(reader.Value);
            }
            
            Morerows.Set(null);
            if(reader.MoveToAttribute("MOREROWS"))
            {
                Morerows.Set(reader.Value);
            }
            
            Nameend.Set(null);
            if(reader.MoveToAttribute("NAMEEND"))
            {
                Nameend.Set(reader.Value);
            }
            
            Namest.Set(null);
            if(reader.MoveToAttribute("NAMEST"))
            {
                Namest.Set(reader.Value);
            }
            
            Rotate.Set(null);
            if(reader.MoveToAttribute("ROTATE"))
            {
                Rotate.Set(reader.Value);
            }
            
            Rowsep.Set(null);
            if(reader.MoveToAttribute("ROWSEP"))
            {
                Rowsep.Set(reader.Value);
            }
            
            Spanname.Set(null);
            if(reader.MoveToAttribute("SPANNAME"))
            {
                Spanname.Set(reader.Value);
            }
            // VALIGN works like ALIGN but recognizes only three values, BOTTOM, MIDDLE and TOP.
            // For example, VALIGN="CENTER" is not matched and leaves Valign as Unspecified.
            Valign.Set(ValignEnum.Unspecified);
            if(reader.MoveToAttribute("VALIGN"))
            {
                switch(reader.Value)
                {
                    case "BOTTOM":
                        Valign.Set(ValignEnum.Bottom);
                        break;
                    case "MIDDLE":
                        Valign.Set(ValignEnum.Middle);
                        break;
                    case "TOP":
                        Valign.Set(ValignEnum.Top);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Uses the same mapping as the XmlReader overload, but looks values up by name in a
        /// dictionary that already holds the element's attributes. Key matching follows that
        /// dictionary's own comparer.
        /// </summary>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            
            // Resets to the default first, as the reader overload does, so a key absent from the
            // dictionary leaves Unspecified.
            Align.Set(AlignEnum.Unspecified);
            // One out variable is reused by every TryGetValue call below; each call overwrites it,
            // so it only holds the result of the most recent lookup.
            string attributeValue;
            if(attributes.TryGetValue("ALIGN", out attributeValue))
            {
                // Example: an entry ALIGN mapped to JUSTIFY sets Justify, while a value such as
                // MIDDLE, which belongs to VALIGN, is not matched here and keeps Unspecified.
                switch(attributeValue)
                {
                    case "CENTER":
                        Align.Set(AlignEnum.Center);
                        break;
                    case "JUSTIFY":
                        Align.Set(AlignEnum.Justify);
                        break;
                    case "LEFT":
                        Align.Set(AlignEnum.Left);
                        break;
                    case "RIGHT":
                        Align.Set(AlignEnum.Right);
                        break;
                    default:
                        break;
                }
            }
            
            // A missing COLNAME key leaves null; a present key with an empty value stores the
            // empty string.
            Colname.Set(null);
            if(attributes.TryGetValue("COLNAME", out attributeValue))
            {
                Colname.Set(attributeValue);
            }
            
            Colsep.Set(null);
            if(attributes.TryGetValue("COLSEP", out attributeValue))
            {
                Colsep.Set(attributeValue);
            }
            
            Morerows.Set(null);
            if(attributes.TryGetValue("MOREROWS", out attributeValue))
            {
                Morerows.Set(attributeValue);
            }
            
            Nameend.Set(null);
            if(attributes.TryGetValue("NAMEEND", out attributeValue))
            {
                Nameend.Set(attributeValue);
            }
            
            Namest.Set(null);
            if(attributes.TryGetValue("NAMEST", out attributeValue))
            {
                Namest.Set(attributeValue);
            }
            
            Rotate.Set(null);
            if(attributes.TryGetValue("ROTATE", out attributeValue))
            {
                Rotate.Set(attributeValue);
            }
            
            Rowsep.Set(null);
            if(attributes.TryGetValue("ROWSEP", out attributeValue))
            {
                Rowsep.Set(attributeValue);
            }
            
            Spanname.Set(null);
            if(attributes.TryGetValue("SPANNAME", out attributeValue))
            {
                Spanname.Set(attributeValue);
            }
            // Same three recognized texts as the reader overload; anything else keeps Unspecified.
            Valign.Set(ValignEnum.Unspecified);
            if(attributes.TryGetValue("VALIGN", out attributeValue))
            {
                switch(attributeValue)
                {
                    case "BOTTOM":
                        Valign.Set(ValignEnum.Bottom);
                        break;
                    case "MIDDLE":
                        Valign.Set(ValignEnum.Middle);
                        break;
                    case "TOP":
                        Valign.Set(ValignEnum.Top);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the base content first and then the block content, the same order ReadFromXml
        /// reads them in. Reading the field directly means writing never creates a block or a
        /// descriptor.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            
            if(documentationBlock != null)
            {
                documentationBlock.WriteToXml(writer);
            }
        }

        /// <summary>
        /// Mirrors ReadXmlAttributes: after the base attributes, each cell attribute is written
        /// only when it holds a non-default value.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            
            // Unspecified is never written, so a cell read without ALIGN is also written back
            // without it.
            if(align != AlignEnum.Unspecified)
            {
                // Enum values are turned back into the same upper-case texts the read methods
                // accept, so Left is written as LEFT and reads back as Left.
                switch(align)
                {
                    case AlignEnum.Center:
                        writer.WriteAttributeString("ALIGN", "CENTER");
                        break;
                    case AlignEnum.Justify:
                        writer.WriteAttributeString("ALIGN", "JUSTIFY");
                        break;
                    case AlignEnum.Left:
                        writer.WriteAttributeString("ALIGN", "LEFT");
                        break;
                    case AlignEnum.Right:
                        writer.WriteAttributeString("ALIGN", "RIGHT");
                        break;
                    default:
                        break;
                }
            }
            
            // Null and empty strings are both skipped. An attribute read as an empty string, such
            // as COLNAME="", is therefore written back as an absent attribute.
            if(!String.IsNullOrEmpty(colname))
            {
                writer.WriteAttributeString("COLNAME", colname);
            }
            
            if(!String.IsNullOrEmpty(colsep))
            {
                writer.WriteAttributeString("COLSEP", colsep);
            }
            
            if(!String.IsNullOrEmpty(morerows))
            {
                writer.WriteAttributeString("MOREROWS", morerows);
            }
            
            if(!String.IsNullOrEmpty(nameend))
            {
                writer.WriteAttributeString("NAMEEND", nameend);
            }
            
            if(!String.IsNullOrEmpty(namest))
            {
                writer.WriteAttributeString("NAMEST", namest);
            }
            
            if(!String.IsNullOrEmpty(rotate))
            {
                writer.WriteAttributeString("ROTATE", rotate);
            }
            
            // Rowsep is written as stored; the write path does not check it against the pattern
            // again.
            if(!String.IsNullOrEmpty(rowsep))
            {
                writer.WriteAttributeString("ROWSEP", rowsep);
            }
            
            if(!String.IsNullOrEmpty(spanname))
            {
                writer.WriteAttributeString("SPANNAME", spanname);
            }
            
            // VALIGN follows the same rule as ALIGN: Unspecified writes nothing, and each other
            // value writes its upper-case text.
            if(valign != ValignEnum.Unspecified)
            {
                switch(valign)
                {
                    case ValignEnum.Bottom:
                        writer.WriteAttributeString("VALIGN", "BOTTOM");
                        break;
                    case ValignEnum.Middle:
                        writer.WriteAttributeString("VALIGN", "MIDDLE");
                        break;
                    case ValignEnum.Top:
                        writer.WriteAttributeString("VALIGN", "TOP");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Static accessor returning the colname field of the given owner; the cast throws
        /// InvalidCastException when the owner is not an Entry.
        /// </summary>
        private static string getcolname(BaseElement owner)
        {
            return ((Entry)owner).colname;
        }

        /// <summary>
        /// Static counterpart that assigns colname directly on the owner, bypassing the descriptor
        /// and its checks.
        /// </summary>
        private static void setcolname(BaseElement owner, string value)
        {
            ((Entry)owner).colname = value;
        }

        /// <summary>
        /// Returns the raw colsep text of the owner without checking it.
        /// </summary>
        private static string getcolsep(BaseElement owner)
        {
            return ((Entry)owner).colsep;
        }

        /// <summary>
        /// Assigns colsep directly, so the pattern and length checks attached to the Colsep
        /// descriptor are not involved.
        /// </summary>
        private static void setcolsep(BaseElement owner, string value)
        {
            ((Entry)owner).colsep = value;
        }

        /// <summary>
        /// Returns the owner's morerows text as stored.
        /// </summary>
        private static string getmorerows(BaseElement owner)
        {
            return ((Entry)owner).morerows;
        }

        /// <summary>
        /// Writes morerows directly on the owner, skipping the descriptor.
        /// </summary>
        private static void setmorerows(BaseElement owner, string value)
        {
            ((Entry)owner).morerows = value;
        }

        /// <summary>
        /// Returns the owner's nameend text; the same cast rule applies as for the other accessors.
        /// </summary>
        private static string getnameend(BaseElement owner)
        {
            return ((Entry)owner).nameend;
        }

        /// <summary>
        /// Sets nameend on the owner directly.
        /// </summary>
        private static void setnameend(BaseElement owner, string value)
        {
            ((Entry)owner).nameend = value;
        }

        /// <summary>
        /// Returns the owner's namest text.
        /// </summary>
        private static string getnamest(BaseElement owner)
        {
            return ((Entry)owner).namest;
        }

        /// <summary>
        /// Sets namest on the owner directly, without the length check.
        /// </summary>
        private static void setnamest(BaseElement owner, string value)
        {
            ((Entry)owner).namest = value;
        }

        /// <summary>
        /// Returns the owner's rotate text.
        /// </summary>
        private static string getrotate(BaseElement owner)
        {
            return ((Entry)owner).rotate;
        }

        /// <summary>
        /// Sets rotate on the owner directly.
        /// </summary>
        private static void setrotate(BaseElement owner, string value)
        {
            ((Entry)owner).rotate = value;
        }

        /// <summary>
        /// Returns the owner's rowsep text as stored.
        /// </summary>
        private static string getrowsep(BaseElement owner)
        {
            return ((Entry)owner).rowsep;
        }

        /// <summary>
        /// Sets rowsep directly, outside the pattern check attached to the Rowsep descriptor.
        /// </summary>
        private static void setrowsep(BaseElement owner, string value)
        {
            ((Entry)owner).rowsep = value;
        }

        /// <summary>
        /// Returns the owner's spanname text.
        /// </summary>
        private static string getspanname(BaseElement owner)
        {
            return ((Entry)owner).spanname;
        }

        /// <summary>
        /// Sets spanname on the owner directly; a null owner raises NullReferenceException when the
        /// field is accessed.
        /// </summary>
        private static void setspanname(BaseElement owner, string value)
        {
            ((Entry)owner).spanname = value;
        }

        #endregion Methods
    }
}
