/*
 * Defines a persistent documentation entity that pairs an optional multi-language item label, a
 * documentation block and an optional variation point with five attributes: sorting index, view
 * list, break, keep-with-previous and help entry. Callers reach each of the eight values through a
 * lazily built property descriptor that carries its validation checks. The descriptors read and
 * write through static accessors. Those accessors route access through the OpenAccess state
 * manager when one is attached (for primitive values, only while the flags are set) and otherwise
 * touch the private fields directly. XML reading and writing mirror each other: attributes are
 * handled by the attribute methods, then ITEM-LABEL, the documentation block content and
 * VARIATION-POINT follow in that order. A static constructor registers the eight persistent
 * fields, and their position in that registration fixes the field numbers every accessor uses.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.InternalCopy;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <PRODUCED ENTITY CLASS>
    /// <SUMMARY>
    /// The item tag is similar to the variable list tag. It can be used to tag several
    /// blocks of text (as opposed to words) as a related group.
    /// </SUMMARY>
    /// <DETAILS>
    ///             
    /// <LI>
    /// <C>[constr_2004] All labeled-items which are target of a SW-COMPONENT-GROUP shall be referenced with
    /// a ITEM-LABEL element. 
    /// [constr_2005] All labeled-items which are target of a SW-COMPONENT-GROUP shall have a ITEM-LABEL label
    /// with the value of the attribute S. 
    /// [constr_2006] All labeled-items which are target of a SW-SUB-COMPONENT-GROUP shall be referenced with a
    /// ITEM-LABEL element.
    /// [constr_2007] All labeled-items which are target of a SW-SUB-COMPONENT-GROUP shall have a ITEM-LABEL label
    /// with the value of the attribute SI. </C>
    /// &lt;/LI&gt;
    /// <LI>
    /// ATTRIBUTS
    /// SI= Sortierindex
    /// (is used by sorting tools to sort the elements in the documentation, if documentation is referenced with SDGs)
    /// view = marker for different views of documents
    /// break = force break after this chapter
    /// Attachment: Profile, View, Break
    /// Abstract class
    /// &lt;/LI&gt;
    /// </DETAILS>
    /// <REFERRED XMLTAG="LABELED-ITEM" />
    /// <XREF CLASSREF="TEXT-MODEL::MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" XMLREF="ITEM-LABEL" SHORT="item-label" />
    [ContextID(101, 100, 177)]
    [Persistent]
    public class LabeledItem : ARObject, ILabeledItem
    {
        /// <summary>
        /// Backing value of the HELP-ENTRY attribute and managed field 2 after the inherited
        /// ARObject fields. Reading it directly bypasses the lazy load that
        /// OpenAccessEnhancedGethelpEntry performs once a state manager is attached.
        /// </summary>
        private string helpEntry;
    
        /// <summary>
        /// Cached descriptor for HelpEntry. It stays null until the property is first read and is
        /// then reused.
        /// </summary>
        private IPrimitiveDescriptor<string> helpEntryDescriptor;
    
        /// <summary>
        /// Child paragraph written inside the ITEM-LABEL element; managed field 3.
        /// </summary>
        private MultiLanguageOverviewParagraph itemLabel;
    
        /// <summary>
        /// Cached descriptor for ItemLabel, built on first access.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> itemLabelDescriptor;
    
        /// <summary>
        /// Documentation block whose content is written inline without a wrapping element; managed
        /// field 1.
        /// </summary>
        private DocumentationBlock documentationBlock;
    
        /// <summary>
        /// Cached descriptor for DocumentationBlock, built on first access.
        /// </summary>
        private ICreateablePropertyDescriptor<IDocumentationBlock> documentationBlockDescriptor;
    
        /// <summary>
        /// Child written inside the VARIATION-POINT element; managed field 6.
        /// </summary>
        private VariationPoint variationPoint;
    
        /// <summary>
        /// Cached descriptor for VariationPoint, built on first access.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
    
        /// <summary>
        /// Value of the SI attribute; managed field 5.
        /// </summary>
        private string si;
    
        /// <summary>
        /// Cached descriptor for Si, built on first access.
        /// </summary>
        private IPrimitiveDescriptor<string> siDescriptor;
    
        /// <summary>
        /// Value of the VIEW attribute, validated by the descriptor against a word-list pattern;
        /// managed field 7.
        /// </summary>
        private string view;
    
        /// <summary>
        /// Cached descriptor for View, built on first access.
        /// </summary>
        private IPrimitiveDescriptor<string> viewDescriptor;
    
        /// <summary>
        /// Value of the BREAK attribute. The state manager holds it as an int. It is managed field
        /// 0, the first slot after the inherited fields.
        /// </summary>
        private ChapterEnumBreakEnum break_;
    
        /// <summary>
        /// Cached descriptor for Break_, built on first access.
        /// </summary>
        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
    
        /// <summary>
        /// Value of the KEEP-WITH-PREVIOUS attribute, held by the state manager as an int; managed
        /// field 4.
        /// </summary>
        private KeepWithPreviousEnum keepWithPrevious;
    
        /// <summary>
        /// Cached descriptor for KeepWithPrevious, built on first access.
        /// </summary>
        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
    
        /// <summary>
        /// Number of managed fields owned by ARObject and its ancestors, set once in the static
        /// constructor. Every local field number is offset by it, so with 10 inherited fields
        /// break_ is absolute field 10 and view is field 17.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
        /// <summary>
        /// Number of fields this class adds. The static constructor sets it to 8 to match the
        /// length of the registered field array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
    
        /// <summary xml:lang="en">
        /// This constructor is needed for OR mapping frameworks.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected LabeledItem()
        {
        }
    
        /// <summary xml:lang="en">
        /// Constructor.
        /// </summary>
        public LabeledItem(BaseElement owner)
            : base(owner)
        {
        }
    
        /// <summary xml:lang="en">
        /// Private constructor that is called by Clone method.
        /// </summary>
        protected LabeledItem(LabeledItem source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    
        /// <summary xml:lang="en">
        /// The help entry for the item.
        /// The help entries stored in the generated HTML page can be used by a tool to  provide some help on request.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            // Builds the descriptor on the first read and caches it. Its single check limits the
            // string length to DBColumnSizeNormal, and its get and set delegates are the
            // BaseElement-typed adapter methods further down.
            get
            {
                if ((this.helpEntryDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The check runs on the value being set, keeping it within the column size
                    // given by DBColumnSizeNormal.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    PrimitiveDescriptor<string> propertyDescriptor = new PrimitiveDescriptor<string>("HelpEntry", this, OpenAccessEnhancedGethelpEntry, OpenAccessEnhancedSethelpEntry, checks, true, false);
                    this.helpEntryDescriptor = propertyDescriptor;
                }
                return this.helpEntryDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Label of the item.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> ItemLabel
        {
            // The descriptor receives a factory delegate that creates a new
            // MultiLanguageOverviewParagraph owned by this item. It also receives the typed
            // accessors wrapped in lambdas that cast the owner back to LabeledItem; no checks are
            // added.
            get
            {
                if ((this.itemLabelDescriptor == null))
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks checks = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> propertyDescriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("ItemLabel", this, (owner) => OpenAccessEnhancedGetitemLabel((LabeledItem)owner), (owner, value) => OpenAccessEnhancedSetitemLabel((LabeledItem)owner, value), (owner) => new MultiLanguageOverviewParagraph((LabeledItem)owner), checks, true, true);
                    this.itemLabelDescriptor = propertyDescriptor;
                }
                return this.itemLabelDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Reference to documentation block. Needed only for documentation with SDG.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
        {
            // Same pattern as ItemLabel. The factory delegate creates a DocumentationBlock owned
            // by this item, and the lambdas forward to the field-1 accessors.
            get
            {
                if ((this.documentationBlockDescriptor == null))
                {
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> propertyDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("DocumentationBlock", this, (owner) => OpenAccessEnhancedGetdocumentationBlock((LabeledItem)owner), (owner, value) => OpenAccessEnhancedSetdocumentationBlock((LabeledItem)owner, value), (owner) => new DocumentationBlock((LabeledItem)owner), checks, true, false);
                    this.documentationBlockDescriptor = propertyDescriptor;
                }
                return this.documentationBlockDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Is used when variations are available to describe and control a variation point.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            // Same pattern as ItemLabel. The factory delegate creates a VariationPoint owned by
            // this item, and the lambdas forward to the field-6 accessors.
            get
            {
                if ((this.variationPointDescriptor == null))
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> propertyDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint((LabeledItem)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((LabeledItem)owner, value), (owner) => new VariationPoint((LabeledItem)owner), checks, true, false);
                    this.variationPointDescriptor = propertyDescriptor;
                }
                return this.variationPointDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Sorting index.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Si
        {
            // Built like HelpEntry: one length check against DBColumnSizeNormal, with the
            // BaseElement-typed adapters for field 5 as its delegates.
            get
            {
                if ((this.siDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    PrimitiveDescriptor<string> propertyDescriptor = new PrimitiveDescriptor<string>("Si", this, OpenAccessEnhancedGetsi, OpenAccessEnhancedSetsi, checks, true, false);
                    this.siDescriptor = propertyDescriptor;
                }
                return this.siDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// View list. Different views of one documentation item may be linked to a project role.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> View
        {
            // Two checks are registered, a pattern check and the column-size length check, and
            // both apply to every value set through this descriptor.
            get
            {
                if ((this.viewDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes an optional list of words made of letters and
                    // underscores, each word optionally prefixed by a minus sign and separated by
                    // one or more spaces. For example, "edit -print" fits the pattern.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    PrimitiveDescriptor<string> propertyDescriptor = new PrimitiveDescriptor<string>("View", this, OpenAccessEnhancedGetview, OpenAccessEnhancedSetview, checks, true, false);
                    this.viewDescriptor = propertyDescriptor;
                }
                return this.viewDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Expected size of view. Calculation of forced page breaks between chapters.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            // The enum is passed through lambdas that cast the owner to LabeledItem before calling
            // the field-0 accessors; no checks are registered.
            get
            {
                if ((this.break_Descriptor == null))
                {
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                    PrimitiveDescriptor<ChapterEnumBreakEnum> propertyDescriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, (owner) => OpenAccessEnhancedGetbreak_((LabeledItem)owner), (owner, value) => OpenAccessEnhancedSetbreak_((LabeledItem)owner, value), checks, true, false);
                    this.break_Descriptor = propertyDescriptor;
                }
                return this.break_Descriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Turns page processing on and off. This means that a page should or should not be started, depending on where the
        /// last visible text edge would fall as if there was no forced page break. If this flag is set to KEEP and there is
        /// no other element with the same keepWithNext tag on the same page then this element and all elements with the same
        /// tag are forced to start on the next page.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            // Built like Break_, using the field-4 accessors and no checks.
            get
            {
                if ((this.keepWithPreviousDescriptor == null))
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                    PrimitiveDescriptor<KeepWithPreviousEnum> propertyDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, (owner) => OpenAccessEnhancedGetkeepWithPrevious((LabeledItem)owner), (owner, value) => OpenAccessEnhancedSetkeepWithPrevious((LabeledItem)owner, value), checks, true, false);
                    this.keepWithPreviousDescriptor = propertyDescriptor;
                }
                return this.keepWithPreviousDescriptor;
            }
        }
    
        /// <summary xml:lang="en">
        /// Method for creating a copy for this meta class. Equal to 'new C(...)' where C is this meta class.
        /// Needed internally for clone support.
        /// Use 'copyProtocol.CreateElement(this, this, newOwner, copier)' if copier is zero.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new item built by the copy constructor, which passes the source, the new
            // owner and the copy protocol on to ARObject's copy constructor.
            return new LabeledItem(this, newOwner, copyProtocol);
        }
    
        /// <summary xml:lang="en">
        /// Reads this item from an xml node.
        /// </summary>
        /// <param name="reader">Xml node.</param>
        /// <param name="header">(Almost) Unparsed xml node.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, then the children in the fixed order ITEM-LABEL,
            // documentation block, VARIATION-POINT. This is the order WriteToXml emits them, so
            // changing one side without the other would leave the reader on an unexpected element.
            base.ReadFromXml(reader, header);
            IARObject iarObject;
            // An existing label is reused and overwritten rather than replaced. When the element
            // is absent, any previous label is cleared, so an object read a second time keeps no
            // stale child.
            if (reader.IsStartElement("ITEM-LABEL", reader.NamespaceURI))
            {
                iarObject = this.ItemLabel.Value;
                if ((iarObject == null))
                {
                    iarObject = this.ItemLabel.SetNew();
                }
                iarObject.ReadFromXml(reader);
                // After the child has read its content, SkipOutToNext is called before the next
                // sibling is inspected.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.ItemLabel.Value != null))
            {
                this.ItemLabel.Clear();
            }
            // The documentation block has no wrapping element, so it is always created if missing
            // and handed the reader at its current position. An item written without a block
            // therefore has a new block after reading.
            if ((this.DocumentationBlock.Value == null))
            {
                this.DocumentationBlock.SetNew();
            }
            this.DocumentationBlock.Value.ReadFromXml(reader);
            // The variation point gets the same reuse-or-clear handling as ITEM-LABEL.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                iarObject = this.VariationPoint.Value;
                if ((iarObject == null))
                {
                    iarObject = this.VariationPoint.SetNew();
                }
                iarObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.VariationPoint.Value != null))
            {
                this.VariationPoint.Clear();
            }
        }
    
        /// <summary xml:lang="en">
        /// Reads the attributes of an xml node and returns it.
        /// </summary>
        /// <param name="reader">Xml node.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            // Each attribute is first reset (null for strings, 0 for the enums) and only then set
            // from the reader. This way, attributes missing from the XML do not keep values from
            // an earlier read.
            base.ReadXmlAttributes(reader);
            this.Si.Set(null);
            // MoveToAttribute returns false when the attribute is absent, leaving the reset value
            // in place.
            if (reader.MoveToAttribute("SI"))
            {
                this.Si.Set(reader.Value);
            }
            this.View.Set(null);
            if (reader.MoveToAttribute("VIEW"))
            {
                this.View.Set(reader.Value);
            }
            this.Break_.Set(0);
            if (reader.MoveToAttribute("BREAK"))
            {
                // Only the exact strings BREAK and NO-BREAK are mapped; any other text leaves
                // Break_ at the reset value 0.
                switch (reader.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            this.KeepWithPrevious.Set(0);
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
            {
                // Only KEEP and NO-KEEP are mapped; any other text leaves KeepWithPrevious at 0.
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
            // HELP-ENTRY is handled last, after the same reset to null.
            this.HelpEntry.Set(null);
            if (reader.MoveToAttribute("HELP-ENTRY"))
            {
                this.HelpEntry.Set(reader.Value);
            }
        }
    
        /// <summary xml:lang="en">
        /// Reads the attributes of an xml node and returns it.
        /// </summary>
        /// <param name="attributes">Xml node.</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // Same reset-then-set logic as the XmlReader overload, but reading from an attribute
            // map keyed by attribute name. Both overloads must accept the same names and values,
            // or the two read paths would produce different objects.
            base.ReadXmlAttributes(attributes);
            this.Si.Set(null);
            string str;
            if (attributes.TryGetValue("SI", out str))
            {
                this.Si.Set(str);
            }
            this.View.Set(null);
            if (attributes.TryGetValue("VIEW", out str))
            {
                this.View.Set(str);
            }
            this.Break_.Set(0);
            if (attributes.TryGetValue("BREAK", out str))
            {
                // The string switch is case-sensitive, so a value such as "break" in lower case
                // leaves Break_ at 0.
                switch (str)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            this.KeepWithPrevious.Set(0);
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out str))
            {
                // Same mapping as the XmlReader overload: unmatched text leaves KeepWithPrevious
                // at 0.
                switch (str)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            this.HelpEntry.Set(null);
            if (attributes.TryGetValue("HELP-ENTRY", out str))
            {
                this.HelpEntry.Set(str);
            }
        }
    
        /// <summary xml:lang="en">
        /// Writes this item to an Xml writer.
        /// </summary>
        /// <param name="writer">XmlWriter.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Children are written in the order ReadFromXml expects, after the base content; a
            // null child is skipped entirely.
            base.WriteToXml(writer);
            // The static accessor is used instead of the descriptor, so an unloaded value is
            // fetched through the state manager. It is called twice, once for the null test and
            // once to write.
            if ((OpenAccessEnhancedGetitemLabel(this) != null))
            {
                writer.WriteStartElement("ITEM-LABEL");
                OpenAccessEnhancedGetitemLabel(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // No start element is written here. The block writes its own content directly,
            // matching the unwrapped read in ReadFromXml.
            if ((OpenAccessEnhancedGetdocumentationBlock(this) != null))
            {
                OpenAccessEnhancedGetdocumentationBlock(this).WriteToXml(writer);
            }
            if ((OpenAccessEnhancedGetvariationPoint(this) != null))
            {
                // The variation point is wrapped in VARIATION-POINT, which ReadFromXml checks for
                // by name.
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
    
        /// <summary xml:lang="en">
        /// Writes this item's attributes to an XmlWriter
        /// </summary>
        /// <param name="writer">The XmlWriter.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // Attributes are written in the order SI, VIEW, BREAK, KEEP-WITH-PREVIOUS, HELP-ENTRY,
            // and null or empty strings produce no attribute. An SI of "" is therefore not
            // written, and after reading back it becomes null, because the reader resets SI to
            // null when the attribute is absent.
            base.WriteAttributesToXml(writer);
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
            {
                writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
            }
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
            {
                writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
            }
            // Only the two named members produce a BREAK attribute; any other enum value writes
            // nothing.
            switch (OpenAccessEnhancedGetbreak_(this))
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }
            // Only Keep and NoKeep produce a KEEP-WITH-PREVIOUS attribute; any other value writes
            // nothing.
            switch (OpenAccessEnhancedGetkeepWithPrevious(this))
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGethelpEntry(this)))
            {
                writer.WriteAttributeString("HELP-ENTRY", OpenAccessEnhancedGethelpEntry(this));
            }
        }
    
        /// <summary>
        /// These BaseElement-typed overloads are the method groups the string descriptors receive.
        /// Each casts the owner to LabeledItem and forwards to the typed accessor, so passing
        /// another element type throws InvalidCastException.
        /// </summary>
        private static string OpenAccessEnhancedGethelpEntry(BaseElement owner)
        {
            return OpenAccessEnhancedGethelpEntry((LabeledItem)owner);
        }
    
        private static void OpenAccessEnhancedSethelpEntry(BaseElement owner, string value)
        {
            OpenAccessEnhancedSethelpEntry((LabeledItem)owner, value);
        }
    
        private static string OpenAccessEnhancedGetsi(BaseElement owner)
        {
            return OpenAccessEnhancedGetsi((LabeledItem)owner);
        }
    
        private static void OpenAccessEnhancedSetsi(BaseElement owner, string value)
        {
            OpenAccessEnhancedSetsi((LabeledItem)owner, value);
        }
    
        private static string OpenAccessEnhancedGetview(BaseElement owner)
        {
            return OpenAccessEnhancedGetview((LabeledItem)owner);
        }
    
        private static void OpenAccessEnhancedSetview(BaseElement owner, string value)
        {
            OpenAccessEnhancedSetview((LabeledItem)owner, value);
        }
    
        /// <summary>
        /// Reads field 0. When the flags are positive, a state manager is attached and the field is
        /// not loaded yet, the state manager supplies the value as an int (with the current field
        /// value passed in), which is cast back to the enum. Otherwise the field is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(LabeledItem owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = (0 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(stateManager.GetField<int>(owner, fieldNumber, ((int)(owner.break_)))));
                    }
                }
            }
            return owner.break_;
        }
    
        /// <summary>
        /// When the flags are non-zero and a state manager is attached, the old and new values go
        /// to the state manager as ints and the field is not written here. Otherwise the value is
        /// stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbreak_(LabeledItem owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField<int>(owner, (0 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.break_)), ((int)(value)));
                    return;
                }
            }
            owner.break_ = value;
        }
    
        /// <summary>
        /// Reference fields check only for a state manager, not the flags. The method then asks
        /// whether field 1 is loaded and, if not, fetches it through GetObjectField with the
        /// current reference passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock OpenAccessEnhancedGetdocumentationBlock(LabeledItem owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (1 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)(stateManager.GetObjectField(owner, fieldNumber, owner.documentationBlock)));
                }
            }
            return owner.documentationBlock;
        }
    
        /// <summary>
        /// Hands the old and new references for field 1 to the state manager when one is attached;
        /// the direct assignment happens only without one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdocumentationBlock(LabeledItem owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), owner.documentationBlock, value);
                return;
            }
            owner.documentationBlock = value;
        }
    
        /// <summary>
        /// Same flag-gated lazy load as the enum accessors, using the string-specific state manager
        /// call for field 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethelpEntry(LabeledItem owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = (2 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.helpEntry);
                    }
                }
            }
            return owner.helpEntry;
        }
    
        /// <summary>
        /// Same flag-gated routing as the enum setters, using the string call for field 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethelpEntry(LabeledItem owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (2 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), owner.helpEntry, value);
                    return;
                }
            }
            owner.helpEntry = value;
        }
    
        /// <summary>
        /// Same reference-field lazy load as the documentation block accessor, for field 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph OpenAccessEnhancedGetitemLabel(LabeledItem owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (3 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph)(stateManager.GetObjectField(owner, fieldNumber, owner.itemLabel)));
                }
            }
            return owner.itemLabel;
        }
    
        /// <summary>
        /// Routes the field-3 reference through the state manager when attached, otherwise assigns
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetitemLabel(LabeledItem owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), owner.itemLabel, value);
                return;
            }
            owner.itemLabel = value;
        }
    
        /// <summary>
        /// Flag-gated lazy load of field 4, converting between the enum and the int the state
        /// manager stores.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(LabeledItem owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = (4 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(stateManager.GetField<int>(owner, fieldNumber, ((int)(owner.keepWithPrevious)))));
                    }
                }
            }
            return owner.keepWithPrevious;
        }
    
        /// <summary>
        /// Flag-gated write of field 4, passing old and new values as ints.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeepWithPrevious(LabeledItem owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField<int>(owner, (4 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.keepWithPrevious)), ((int)(value)));
                    return;
                }
            }
            owner.keepWithPrevious = value;
        }
    
        /// <summary>
        /// Flag-gated string load of field 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsi(LabeledItem owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = (5 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.si);
                    }
                }
            }
            return owner.si;
        }
    
        /// <summary>
        /// Flag-gated string write of field 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsi(LabeledItem owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (5 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), owner.si, value);
                    return;
                }
            }
            owner.si = value;
        }
    
        /// <summary>
        /// Reference-field lazy load of field 6, checking only for a state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(LabeledItem owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (6 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
    
        /// <summary>
        /// Routes the field-6 reference through the state manager when attached, otherwise assigns
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(LabeledItem owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (6 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }
    
        /// <summary>
        /// Flag-gated string load of field 7, the last local field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetview(LabeledItem owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = (7 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.view);
                    }
                }
            }
            return owner.view;
        }
    
        /// <summary>
        /// Flag-gated string write of field 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetview(LabeledItem owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (7 + LabeledItem.OpenAccessEnhancedInheritedFieldCount), owner.view, value);
                    return;
                }
            }
            owner.view = value;
        }
    
        /// <summary>
        /// Receives an absolute field number. Subtracting the inherited count gives the local index
        /// 0 to 7, whose order must match the static registration and the accessors; numbers
        /// outside that range belong to ARObject and go to the base. With 10 inherited fields,
        /// field 15 maps to local 5 and stores the replacement value in si.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - LabeledItem.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Enum fields travel as int and are cast back to their enum type here.
                    this.break_ = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    return;
                case 1:
                    this.documentationBlock = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.helpEntry = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this.itemLabel = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 4:
                    this.keepWithPrevious = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    return;
                case 5:
                    this.si = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    this.variationPoint = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 7:
                    this.view = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Works in the reverse direction of OpenAccessEnhancedReplaceField. It hands the
            // current raw field value for the given number to the state manager, using the same
            // local numbering and base fallback.
            switch ((fieldNumber - LabeledItem.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Enums are provided as int, matching the int form used by the accessors and
                    // ReplaceField.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.break_)));
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.documentationBlock);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.helpEntry);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.itemLabel);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.keepWithPrevious)));
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered with the class registry in the static constructor. It uses the
            // parameterless constructor, so the instance has no owner.
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem();
        }
    
        /// <summary>
        /// Runs once before the type is first used. It takes the inherited field count from
        /// ARObject and then registers the eight fields by reflection under their property names.
        /// Each entry's array index is the local field number used throughout, in alphabetical
        /// order of field name, so adding a field means renumbering every accessor, both switch
        /// statements and the counts.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static LabeledItem()
        {
            OpenAccessEnhancedSlotCount = 8;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registerFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            // GetField finds the private instance field by its name string, so renaming a field
            // without updating the string here yields null.
            registerFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("break_", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Break_");
            registerFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("documentationBlock", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DocumentationBlock");
            registerFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("helpEntry", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HelpEntry");
            registerFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("itemLabel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ItemLabel");
            registerFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("keepWithPrevious", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "KeepWithPrevious");
            registerFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("si", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Si");
            registerFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            registerFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LabeledItem).GetField("view", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "View");
            // ARObject is registered as the persistent base type, and no version field is given.
            System.Type persistentBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type versionField = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LabeledItem), versionField, registerFields, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem.OpenAccessEnhancedCreateInstance));
        }
    
        /// <summary>
        /// Returns the total number of managed fields up to and including this class: 8 plus the
        /// inherited count. A derived persistent class would take this as its own inherited count.
        /// The method hides ARObject's static method of the same name, because static methods
        /// cannot be overridden.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (8 + LabeledItem.OpenAccessEnhancedInheritedFieldCount);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates an empty instance for the state manager, attaches the given manager and then
            // calls OpenAccessEnhancedReplaceFlags on it.
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem created = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem();
            created.OpenAccessEnhancedReplaceStateManager(stateManager);
            created.OpenAccessEnhancedReplaceFlags();
            return created;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, without an object id.
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem created = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem();
            created.OpenAccessEnhancedReplaceStateManager(stateManager);
            created.OpenAccessEnhancedReplaceFlags();
            return created;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Relies on the base memberwise clone and only narrows the result to LabeledItem.
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem clone = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
