/*
 * Models a documentation note as a persistent object, storing eight values (note type, label,
 * documentation block, variation point, si, view, break and keep-with-previous) in private fields
 * that the Telerik OpenAccess ORM manages. Each public property hands out a descriptor that is
 * built lazily and then cached; its getter and setter lambdas go through the static accessor pairs
 * further down, which consult the attached state manager before touching the plain field. XML
 * exchange is split in two: the attribute methods handle SI, VIEW, BREAK, KEEP-WITH-PREVIOUS and
 * NOTE-TYPE, while ReadFromXml and WriteToXml handle the LABEL, documentation block and
 * VARIATION-POINT children in one fixed order. The static constructor registers the fields with
 * OpenAccess in an order that the field numbers in the accessors and in the replace/provide
 * switches must match.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;

    /// <summary>
    /// This meta-class represents the ability to express notes in the auto-generated DOCUMENTATION. Such note shall be distinguished from other information by using a different style (gray background and a special icon).
    /// </summary>
    [ContextID(101, 100, 186)]
    [Persistent]
    public class Note : ARObject, INote
    {
        /// <summary>
        /// Models: this describes the target medium (currently supported are caution, example, exercise, hint, instruction, other and tip). This attribute is needed to allow the customer to modify the icon's appearance.
        /// Attribute: caution | example | exercise | hint | instruction | other | tip.
        /// </summary>
        private NoteTypeEnum noteType;

        /// <see cref="NoteType"/>
        private IPrimitiveDescriptor<NoteTypeEnum> noteTypeDescriptor;

        /// <summary>
        /// Describes a short name of the note. It is used for the heading of the column header cell.
        /// </summary>
        private MultilanguageLongName label;

        /// <see cref="Label"/>
        private ICreateablePropertyDescriptor<IMultilanguageLongName> labelDescriptor;

        /// <summary>
        /// A reference to a documentation block, containing all documentation within the element.
        /// </summary>
        private DocumentationBlock documentationBlock;

        /// <see cref="DocumentationBlock"/>
        private ICreateablePropertyDescriptor<IDocumentationBlock> documentationBlockDescriptor;

        /// <summary>
        /// A variation point can be attached to meta-class Class_NOTE. Consequently the note depends on current variant.
        /// </summary>
        private VariationPoint variationPoint;

        /// <see cref="VariationPoint"/>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Models: serial information. Number, text or graphic which clearly specifies an object. It is used to point to a list of numbered items. The Si information is inherited from the corresponding entry in the ToC.
        /// </summary>
        private string si;

        /// <see cref="Si"/>
        private IPrimitiveDescriptor<string> siDescriptor;

        /// <summary>
        /// This specifies the visibility of the element.
        /// Attribute: identifier.
        /// </summary>
        private string view;

        /// <see cref="View"/>
        private IPrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// Models: decides whether the element is located part of the Mixed.Content side-by-side bloc beside a figure, or located in a new bloc.
        /// Attribute: break | no-break.
        /// </summary>
        private ChapterEnumBreakEnum break_;

        /// <see cref="Break_"/>
        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// Models: indicates whether a break shall be inserted at the end of the figure/table or not. This is to achieve that the element is not split across pages, should it happen.
        /// Attribute: keep | no-keep.
        /// </summary>
        private KeepWithPreviousEnum keepWithPrevious;

        /// <see cref="KeepWithPrevious"/>
        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        /// <summary>
        /// Parameterless constructor used inside this class by OpenAccessEnhancedCreateInstance and
        /// both OpenAccessEnhancedNewInstance overloads. Those callers attach a state manager
        /// afterwards where one is needed. The Obsolete attribute makes any other caller get a
        /// compiler warning.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Note()
        {
        }

        /// <summary>
        /// Normal construction path: the note is created as a child of the given owner, and all of
        /// its fields start at their language defaults, meaning null references and strings and
        /// default enum values.
        /// </summary>
        public Note(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy. All copying work is handed to the
        /// base constructor together with the copy protocol, and this class adds no steps of its
        /// own.
        /// </summary>
        protected Note(Note source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region InterfaceDescriptors

        /// <inheritdoc/>
        [UncheckedGetter]
        public IPrimitiveDescriptor<NoteTypeEnum> NoteType
        {
            // On the first call this builds the descriptor with an empty check set, then caches it
            // in noteTypeDescriptor, so later calls return the same instance. Reads and writes
            // through the descriptor go through the static noteType accessors, so the ORM state
            // manager sees them. The build step has no lock, so two threads calling this at the
            // same moment could each create a descriptor.
            get
            {
                if (this.noteTypeDescriptor == null)
                {
                    PrimitiveDescriptor<NoteTypeEnum>.Checks checks = new PrimitiveDescriptor<NoteTypeEnum>.Checks();
                    PrimitiveDescriptor<NoteTypeEnum> newDescriptor = new PrimitiveDescriptor<NoteTypeEnum>(
                        "NoteType",
                        this,
                        (owner) => OpenAccessEnhancedGetnoteType((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetnoteType((Note)owner, value),
                        checks,
                        true,
                        false);
                    this.noteTypeDescriptor = newDescriptor;
                }

                return this.noteTypeDescriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            // Builds the descriptor once and caches it, like the other properties. The extra
            // factory lambda creates a MultilanguageLongName owned by this note. SetNew in
            // ReadFromXml relies on that factory to create a label when none exists yet.
            get
            {
                if (this.labelDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks checks = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks();
                    CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> newDescriptor = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>(
                        "Label",
                        this,
                        (owner) => OpenAccessEnhancedGetlabel((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetlabel((Note)owner, value),
                        (owner) => new MultilanguageLongName((Note)owner),
                        checks,
                        true,
                        false);
                    this.labelDescriptor = newDescriptor;
                }

                return this.labelDescriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
        {
            // Lazily builds the descriptor for the documentation block. Its factory creates a
            // DocumentationBlock owned by this note. ReadFromXml uses that factory through SetNew
            // whenever the block is still null before it reads the block's content.
            get
            {
                if (this.documentationBlockDescriptor == null)
                {
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> newDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                        "DocumentationBlock",
                        this,
                        (owner) => OpenAccessEnhancedGetdocumentationBlock((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetdocumentationBlock((Note)owner, value),
                        (owner) => new DocumentationBlock((Note)owner),
                        checks,
                        true,
                        false);
                    this.documentationBlockDescriptor = newDescriptor;
                }

                return this.documentationBlockDescriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            // Lazily builds the descriptor for the optional variation point. Its factory creates a
            // VariationPoint owned by this note, and ReadFromXml reaches that factory through
            // SetNew when a VARIATION-POINT element is present but no child object exists yet.
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> newDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                        "VariationPoint",
                        this,
                        (owner) => OpenAccessEnhancedGetvariationPoint((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetvariationPoint((Note)owner, value),
                        (owner) => new VariationPoint((Note)owner),
                        checks,
                        true,
                        false);
                    this.variationPointDescriptor = newDescriptor;
                }

                return this.variationPointDescriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                if (this.siDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The one check on Si limits the string's length to DBColumnSizeNormal, so any
                    // value that is accepted also fits the database column that stores it.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    PrimitiveDescriptor<string> newDescriptor = new PrimitiveDescriptor<string>(
                        "Si",
                        this,
                        (owner) => OpenAccessEnhancedGetsi((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetsi((Note)owner, value),
                        checks,
                        true,
                        false);
                    this.siDescriptor = newDescriptor;
                }

                return this.siDescriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                if (this.viewDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Two checks apply to View. The pattern describes words of letters and
                    // underscores, each optionally prefixed by a minus and separated by one or
                    // more spaces, for example "print -draft". The outer ? lets the empty string
                    // match as well. The second check caps the length at DBColumnSizeNormal, the
                    // same limit used for Si.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    PrimitiveDescriptor<string> newDescriptor = new PrimitiveDescriptor<string>(
                        "View",
                        this,
                        (owner) => OpenAccessEnhancedGetview((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetview((Note)owner, value),
                        checks,
                        true,
                        false);
                    this.viewDescriptor = newDescriptor;
                }

                return this.viewDescriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            // Lazily builds and caches the Break_ descriptor with an empty check set. Any
            // ChapterEnumBreakEnum value therefore passes validation here, and the XML methods are
            // the ones that decide which values turn into attribute text.
            get
            {
                if (this.break_Descriptor == null)
                {
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                    PrimitiveDescriptor<ChapterEnumBreakEnum> newDescriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>(
                        "Break_",
                        this,
                        (owner) => OpenAccessEnhancedGetbreak_((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetbreak_((Note)owner, value),
                        checks,
                        true,
                        false);
                    this.break_Descriptor = newDescriptor;
                }

                return this.break_Descriptor;
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            // Lazily builds and caches the KeepWithPrevious descriptor with an empty check set,
            // the same way as Break_. Reads and writes go through the static keepWithPrevious
            // accessors.
            get
            {
                if (this.keepWithPreviousDescriptor == null)
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                    PrimitiveDescriptor<KeepWithPreviousEnum> newDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>(
                        "KeepWithPrevious",
                        this,
                        (owner) => OpenAccessEnhancedGetkeepWithPrevious((Note)owner),
                        (owner, value) => OpenAccessEnhancedSetkeepWithPrevious((Note)owner, value),
                        checks,
                        true,
                        false);
                    this.keepWithPreviousDescriptor = newDescriptor;
                }

                return this.keepWithPreviousDescriptor;
            }
        }

        #endregion
        /// <summary>
        /// Copy hook called by the copy machinery. It returns a new note built by the protected
        /// copy constructor, which gets the new owner and the protocol that records the copy.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Note(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this note's child content in the order LABEL, documentation block,
        /// VARIATION-POINT, the same order WriteToXml uses. Each step checks only the element at
        /// the reader's current position, so reordering either method would make optional children
        /// be missed.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The empty-element flag is captured before the base call because that call may move
            // the reader off the start tag, after which IsEmptyElement would no longer describe
            // this note.
            bool isEmptyElement = reader.IsEmptyElement;
            base.ReadFromXml(reader, header);
            if (!isEmptyElement)
            {
                // The label is optional. If a LABEL element is present, an existing label object
                // is reused and otherwise created, then filled from the reader. SkipOutToNext then
                // moves the reader past the LABEL wrapper so the next check starts at the
                // following sibling.
                if (reader.IsStartElement("LABEL", reader.NamespaceURI))
                {
                    IARObject aRObject = this.Label.Value;
                    if (aRObject == null)
                    {
                        aRObject = this.Label.SetNew();
                    }

                    aRObject.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else if (this.Label.Value != null)
                {
                    // When no LABEL is present, any label left from an earlier state is cleared,
                    // so re-reading into an existing note does not keep a stale label.
                    this.Label.Clear();
                }

                // The documentation block is not guarded by an element-name check. It is always
                // created if missing and asked to read from the current position, even when the
                // note contains only a label or a variation point.
                if (this.DocumentationBlock.Value == null)
                {
                    this.DocumentationBlock.SetNew();
                }

                this.DocumentationBlock.Value.ReadFromXml(reader);
                // Handled the same way as LABEL: a present VARIATION-POINT element fills a reused
                // or new child and then skips past the wrapper, while an absent one clears any
                // existing variation point.
                if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
                {
                    IARObject aRObject = this.VariationPoint.Value;
                    if (aRObject == null)
                    {
                        aRObject = this.VariationPoint.SetNew();
                    }

                    aRObject.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
            else
            {
                // An empty <NOTE/>-style element carries no content, so the note deletes itself
                // instead of staying as an object with no children.
                this.Delete();
            }
        }

        /// <summary>
        /// Reads the note's attributes from the reader's current element. Each value is first reset
        /// to null or its enum default and then overwritten only if the attribute is present.
        /// Re-reading into an existing note therefore drops values the new XML no longer carries.
        /// </summary>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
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

            this.Break_.Set(default(ChapterEnumBreakEnum));
            if (reader.MoveToAttribute("BREAK"))
            {
                // Only the exact tokens "BREAK" and "NO-BREAK" are recognised. Any other text,
                // such as lower-case "break", leaves the default that was set just before.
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

            this.KeepWithPrevious.Set(default(KeepWithPreviousEnum));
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

            // NOTE-TYPE accepts seven upper-case tokens, each mapped to the matching enum member.
            // An unknown token keeps default(NoteTypeEnum). These spellings must stay in step with
            // the strings written by WriteAttributesToXml.
            this.NoteType.Set(default(NoteTypeEnum));
            if (reader.MoveToAttribute("NOTE-TYPE"))
            {
                switch (reader.Value)
                {
                    case "CAUTION":
                        this.NoteType.Set(NoteTypeEnum.Caution);
                        break;
                    case "EXAMPLE":
                        this.NoteType.Set(NoteTypeEnum.Example);
                        break;
                    case "EXERCISE":
                        this.NoteType.Set(NoteTypeEnum.Exercise);
                        break;
                    case "HINT":
                        this.NoteType.Set(NoteTypeEnum.Hint);
                        break;
                    case "INSTRUCTION":
                        this.NoteType.Set(NoteTypeEnum.Instruction);
                        break;
                    case "OTHER":
                        this.NoteType.Set(NoteTypeEnum.Other);
                        break;
                    case "TIP":
                        this.NoteType.Set(NoteTypeEnum.Tip);
                        break;
                }
            }
        }

        /// <summary>
        /// Dictionary-based twin of the reader overload, with the same reset-then-overwrite steps
        /// and the same token tables. A change to one overload's spellings or defaults has to be
        /// repeated in the other, or the two read paths will disagree.
        /// </summary>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            this.Si.Set(null);
            string attributeValue;
            // TryGetValue reuses the single attributeValue variable for every attribute. Each
            // branch reads it only inside its own if, so a value left over from an earlier lookup
            // is never used.
            if (attributes.TryGetValue("SI", out attributeValue))
            {
                this.Si.Set(attributeValue);
            }

            this.View.Set(null);
            if (attributes.TryGetValue("VIEW", out attributeValue))
            {
                this.View.Set(attributeValue);
            }

            this.Break_.Set(default(ChapterEnumBreakEnum));
            if (attributes.TryGetValue("BREAK", out attributeValue))
            {
                switch (attributeValue)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }

            this.KeepWithPrevious.Set(default(KeepWithPreviousEnum));
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out attributeValue))
            {
                switch (attributeValue)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }

            this.NoteType.Set(default(NoteTypeEnum));
            if (attributes.TryGetValue("NOTE-TYPE", out attributeValue))
            {
                switch (attributeValue)
                {
                    case "CAUTION":
                        this.NoteType.Set(NoteTypeEnum.Caution);
                        break;
                    case "EXAMPLE":
                        this.NoteType.Set(NoteTypeEnum.Example);
                        break;
                    case "EXERCISE":
                        this.NoteType.Set(NoteTypeEnum.Exercise);
                        break;
                    case "HINT":
                        this.NoteType.Set(NoteTypeEnum.Hint);
                        break;
                    case "INSTRUCTION":
                        this.NoteType.Set(NoteTypeEnum.Instruction);
                        break;
                    case "OTHER":
                        this.NoteType.Set(NoteTypeEnum.Other);
                        break;
                    case "TIP":
                        this.NoteType.Set(NoteTypeEnum.Tip);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes child content after the base element's content. The label and variation point
        /// each get a wrapper element written here, while the documentation block writes its own
        /// content directly with no wrapper. ReadFromXml expects exactly this layout.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The accessor is called again instead of holding the result in a local variable. Each
            // call goes through the state manager, which may load the label on first access.
            if (OpenAccessEnhancedGetlabel(this) != null)
            {
                writer.WriteStartElement("LABEL");
                OpenAccessEnhancedGetlabel(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // A null documentation block writes nothing. Because ReadFromXml still creates and
            // reads a block in that case, reading the output back can produce an empty block where
            // there was none.
            if (OpenAccessEnhancedGetdocumentationBlock(this) != null)
            {
                OpenAccessEnhancedGetdocumentationBlock(this).WriteToXml(writer);
            }

            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Each string attribute is written only when non-empty, so a null Si or View and an empty
        /// one produce the same XML, and reading it back gives null.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
            {
                writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
            }

            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
            {
                writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
            }

            // Only the two named members produce a BREAK attribute. Any other enum value writes
            // nothing, and on reading back the value becomes default(ChapterEnumBreakEnum).
            switch (OpenAccessEnhancedGetbreak_(this))
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }

            switch (OpenAccessEnhancedGetkeepWithPrevious(this))
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }

            // Maps each of the seven note types to its upper-case token, the reverse of the tables
            // in the two ReadXmlAttributes overloads. A value outside these cases writes no
            // NOTE-TYPE attribute.
            switch (OpenAccessEnhancedGetnoteType(this))
            {
                case NoteTypeEnum.Caution:
                    writer.WriteAttributeString("NOTE-TYPE", "CAUTION");
                    break;
                case NoteTypeEnum.Example:
                    writer.WriteAttributeString("NOTE-TYPE", "EXAMPLE");
                    break;
                case NoteTypeEnum.Exercise:
                    writer.WriteAttributeString("NOTE-TYPE", "EXERCISE");
                    break;
                case NoteTypeEnum.Hint:
                    writer.WriteAttributeString("NOTE-TYPE", "HINT");
                    break;
                case NoteTypeEnum.Instruction:
                    writer.WriteAttributeString("NOTE-TYPE", "INSTRUCTION");
                    break;
                case NoteTypeEnum.Other:
                    writer.WriteAttributeString("NOTE-TYPE", "OTHER");
                    break;
                case NoteTypeEnum.Tip:
                    writer.WriteAttributeString("NOTE-TYPE", "TIP");
                    break;
            }
        }

        /// <summary>
        /// Static wrappers that expose the si and view accessors under a BaseElement signature. The
        /// cast to Note throws InvalidCastException when given any other element type.
        /// </summary>
        private static string GetSiValue(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
        {
            return OpenAccessEnhancedGetsi((Note)owner);
        }

        private static void SetSiValue(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.String value)
        {
            OpenAccessEnhancedSetsi((Note)owner, value);
        }

        private static string GetViewValue(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
        {
            return OpenAccessEnhancedGetview((Note)owner);
        }

        private static void SetViewValue(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.String value)
        {
            OpenAccessEnhancedSetview((Note)owner, value);
        }

        /// <summary>
        /// Getter for the break field, field number 0 relative to the inherited count. The state
        /// manager is consulted only when the enhanced flags are positive and a manager is
        /// attached. If it reports the field as not loaded, the value is fetched through it as an
        /// int, passing the in-memory value, and cast back to the enum. Otherwise the plain field
        /// is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(Note owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Field numbers are offsets past every field the base class manages. For
                    // example, if ARObject reported 5 managed fields, break_ would be slot 5 and
                    // view slot 12.
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return (ChapterEnumBreakEnum)stateManager.GetField<int>(owner, fieldNo, (int)owner.break_);
                    }
                }
            }

            return owner.break_;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbreak_(Note owner, ChapterEnumBreakEnum value)
        {
            // This setter tests for non-zero flags, while the getter tests for positive flags.
            // When a manager is attached, the change is passed to it as the old and new int values
            // so it can record the change, and the method returns without assigning the field
            // itself.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.break_, (int)value);
                    return;
                }
            }

            owner.break_ = value;
        }

        /// <summary>
        /// Reference fields such as the documentation block skip the flags test. Whenever a state
        /// manager is attached, a field that is not loaded is fetched through GetObjectField, and
        /// the result is cast back to DocumentationBlock.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DocumentationBlock OpenAccessEnhancedGetdocumentationBlock(Note owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return (DocumentationBlock)stateManager.GetObjectField(owner, fieldNo, owner.documentationBlock);
                }
            }

            return owner.documentationBlock;
        }

        /// <summary>
        /// When a state manager is attached, it receives both the old and the new reference and
        /// does the assignment itself. Only a detached note writes the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdocumentationBlock(Note owner, DocumentationBlock value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.documentationBlock, value);
            }
            else
            {
                owner.documentationBlock = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(Note owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return (KeepWithPreviousEnum)stateManager.GetField<int>(owner, fieldNo, (int)owner.keepWithPrevious);
                    }
                }
            }

            return owner.keepWithPrevious;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeepWithPrevious(Note owner, KeepWithPreviousEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (int)owner.keepWithPrevious, (int)value);
                    return;
                }
            }

            owner.keepWithPrevious = value;
        }

        /// <summary>
        /// Label getter at field number 3, following the same pattern as the other reference
        /// fields: it consults any attached manager for an unloaded field and otherwise returns the
        /// plain field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultilanguageLongName OpenAccessEnhancedGetlabel(Note owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return (MultilanguageLongName)stateManager.GetObjectField(owner, fieldNo, owner.label);
                }
            }

            return owner.label;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlabel(Note owner, MultilanguageLongName value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.label, value);
            }
            else
            {
                owner.label = value;
            }
        }

        /// <summary>
        /// Note type getter at field number 4. The enum is moved through the state manager as an
        /// int, as break and keep-with-previous are, so the enum's underlying values are what the
        /// ORM stores.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static NoteTypeEnum OpenAccessEnhancedGetnoteType(Note owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return (NoteTypeEnum)stateManager.GetField<int>(owner, fieldNo, (int)owner.noteType);
                    }
                }
            }

            return owner.noteType;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnoteType(Note owner, NoteTypeEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (int)owner.noteType, (int)value);
                    return;
                }
            }

            owner.noteType = value;
        }

        /// <summary>
        /// String getter at field number 5. It uses GetStringField instead of the int or object
        /// variants but otherwise follows the same flags, manager and loaded checks as the enum
        /// getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsi(Note owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner.si);
                    }
                }
            }

            return owner.si;
        }

        /// <summary>
        /// The si setter routes through SetStringField when it is managed and otherwise assigns
        /// directly. The descriptor's length check runs before this point, not in here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsi(Note owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.si, value);
                    return;
                }
            }

            owner.si = value;
        }

        /// <summary>
        /// Variation point getter at field number 6, following the reference-field pattern: it
        /// consults the manager whenever one is attached, with no flags test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(Note owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return (VariationPoint)stateManager.GetObjectField(owner, fieldNo, owner.variationPoint);
                }
            }

            return owner.variationPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(Note owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }

        /// <summary>
        /// View getter at field number 7, the last of this class's slots, which matches
        /// OpenAccessEnhancedSlotCount of 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetview(Note owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner.view);
                    }
                }
            }

            return owner.view;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetview(Note owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.view, value);
                    return;
                }
            }

            owner.view = value;
        }

        /// <summary>
        /// Called by the state manager to push a value into one field. The global field number is
        /// shifted back by the inherited count, so 0 to 7 select this class's fields in the same
        /// order as the registry array. Any other number belongs to a base class and is passed on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Example: with 5 inherited fields, fieldNumber 9 gives 4 and replaces noteType from
            // the int the manager returns, while fieldNumber 3 gives a negative number and falls
            // through to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.break_ = (ChapterEnumBreakEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.documentationBlock = (DocumentationBlock)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.keepWithPrevious = (KeepWithPreviousEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this.label = (MultilanguageLongName)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.noteType = (NoteTypeEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    this.si = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7:
                    this.view = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current in-memory value of
        /// the selected field to the state manager, again using ints for enums and separate calls
        /// for strings and references.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.break_);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.documentationBlock);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.keepWithPrevious);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.label);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.noteType);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
                    break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Factory passed to RegisterType so the ORM can create empty notes through the
        /// parameterless constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Note();
        }

        /// <summary>
        /// Number of managed fields declared by the base class, taken from ARObject once in the
        /// static constructor. Every field number in this class is offset by it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of managed fields declared by this class itself. It is set once to 8 and matches
        /// the length of the registry array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Registers the class with OpenAccess once per application domain. The reflected field
        /// names and the array positions fix the mapping between field numbers and fields that
        /// every accessor and switch above relies on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Note()
        {
            OpenAccessEnhancedSlotCount = 8;
            // The base count must be read before any field number is used. Because this runs in
            // the static constructor, it is set before any instance accessor can execute.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnFi = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            // Fields are looked up by their exact private names through reflection, so renaming a
            // field without updating its string here leaves the entry with a null FieldInfo.
            openAccessEnFi[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("break_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Break_");
            openAccessEnFi[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("documentationBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DocumentationBlock");
            openAccessEnFi[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("keepWithPrevious", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "KeepWithPrevious");
            openAccessEnFi[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("label", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Label");
            openAccessEnFi[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("noteType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NoteType");
            openAccessEnFi[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("si", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Si");
            openAccessEnFi[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            openAccessEnFi[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Note).GetField("view", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "View");
            System.Type realBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);

            System.Type interfaceType = null;
            // A null interface type is passed, and ARObject is given as the persistent base, so
            // the registry links this class's slots to the fields the base already manages.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Note), interfaceType, openAccessEnFi, realBaseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields up to and including this class. A subclass would use it as its own
        /// inherited count, the way Note uses ARObject's. For example, 10 inherited fields give 18.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 8 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty note for the ORM, attaches the given state manager, and then refreshes
        /// the flags. Both overloads build the instance in the same way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Note persistenceCapable = new Note();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Note persistenceCapable = new Note();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        /// <summary>
        /// Cloning uses only the base class's memberwise clone. The copy shares the field values
        /// and descriptor references of the original, and nothing Note-specific is reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            Note clone = (Note)base.OpenAccessEnhancedMemberwiseClone();

            return clone;
        }
    }
}
