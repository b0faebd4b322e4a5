/*
 * Models a figure inside a documentation block as a persistent element with four child parts
 * (caption, a list of graphics, verbatim text and a variation point) and seven attributes (SI,
 * VIEW, BREAK, KEEP-WITH-PREVIOUS, FRAME, HELP-ENTRY, PGWIDE). Every value sits in a private
 * field, and outside code reaches it through a descriptor that is built on first use and that
 * wraps a getter lambda, a setter lambda, an optional factory and a set of checks. The attribute
 * readers first reset each attribute to null or DEFAULT and then map only the exact strings they
 * know onto enum values. ReadFromXml expects the child elements in one fixed order. The two
 * writers emit the same names and order, and they leave out null or empty strings, DEFAULT enums
 * and absent children.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using System;
    using System.Collections.Generic;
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
    using Telerik.OpenAccess.RT;

    /// <summary>
    /// The persistence attribute marks the class for the Telerik OpenAccess runtime; the context
    /// numbers are passed as they stand.
    /// </summary>
    [ContextIDAttribute(101, 100, 185)]
    [PersistentAttribute]
    public class MlFigure : ARObject, IMlFigure
    {
        #region Fields

        /// <summary>
        /// Backing value for the FRAME attribute; the Frame descriptor reads and writes it through
        /// lambdas, and WriteAttributesToXml reads it directly.
        /// </summary>
        private FrameEnum frame;

        /// <summary>
        /// Null until the Frame getter first runs, then cached for the life of the object; every
        /// other descriptor field below follows the same pattern.
        /// </summary>
        private IPrimitiveDescriptor<FrameEnum> frameDescriptor;

        /// <summary>
        /// Free text for the HELP-ENTRY attribute; null when the attribute was absent on the last
        /// read.
        /// </summary>
        private string helpEntry;

        private IPrimitiveDescriptor<string> helpEntryDescriptor;

        private PgwideEnum pgwide;

        private IPrimitiveDescriptor<PgwideEnum> pgwideDescriptor;

        /// <summary>
        /// Optional child; it stays null until ReadFromXml or a caller uses the FigureCaption
        /// descriptor's SetNew.
        /// </summary>
        private Caption figureCaption;

        private ICreateablePropertyDescriptor<ICaption> figureCaptionDescriptor;

        /// <summary>
        /// Created by the field initializer, so the list exists as soon as any constructor has run;
        /// the list descriptor hands this same instance out and mutates it in place.
        /// </summary>
        private IList<LGraphic> lGraphic = new List<LGraphic>();

        private ICreateableListDescriptor<ILGraphic> lGraphicDescriptor;

        private MultiLanguageVerbatim verbatim;

        private ICreateablePropertyDescriptor<IMultiLanguageVerbatim> verbatimDescriptor;

        /// <summary>
        /// Optional child written as VARIATION-POINT; null means WriteToXml emits no such element.
        /// </summary>
        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        private string si;

        private IPrimitiveDescriptor<string> siDescriptor;

        private string view;

        private IPrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// Backing value for the BREAK attribute; the trailing underscore keeps the name apart from
        /// the break keyword.
        /// </summary>
        private ChapterEnumBreakEnum break_;

        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        private KeepWithPreviousEnum keepWithPrevious;

        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        #endregion //Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MlFigure"/> class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MlFigure()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MlFigure"/> class.
        /// </summary>
        /// <param name="owner">The MlFigure's parent element.</param>
        public MlFigure(BaseElement owner)
          : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The object to be copied.</param>
        /// <param name="newOwner">The owner of the copy. May be null for top level elements if the copy is intended to be added to a package.</param>
        /// <param name="copyProtocol">The protocol of the copy operation.</param>
        protected MlFigure(MlFigure source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }
        #endregion //Constructors

        #region IMlFigure Members

        /// <summary>
        /// Gets the Frame element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<FrameEnum> Frame
        {
            get
            {
                // Lazy creation: the first access builds the descriptor and later accesses return
                // the cached one, so the checks list is set up only once per figure.
                if (this.frameDescriptor == null)
                {
                    PrimitiveDescriptor<FrameEnum>.Checks frameDescriptorChecks = new PrimitiveDescriptor<FrameEnum>.Checks();
                    // The lambdas cast the owner argument to MlFigure and touch its frame field,
                    // so the descriptor works on whichever figure it is given; here that figure is
                    // this one. No checks are added, so this descriptor adds no limit on the
                    // FrameEnum value.
                    this.frameDescriptor = new PrimitiveDescriptor<FrameEnum>("Frame", this, owner => ((MlFigure)owner).frame, (owner, value) => ((MlFigure)owner).frame = value, frameDescriptorChecks, true, false);
                }

                // The same descriptor instance is returned on every call, so state the descriptor
                // holds is shared by all callers of Frame.
                return this.frameDescriptor;
            }
        }

        /// <summary>
        /// Gets the HelpEntry element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                if (this.helpEntryDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks helpEntryDescriptorChecks = new PrimitiveDescriptor<string>.Checks();
                    // The check rejects HelpEntry strings that reach the DBColumnSizeNormal length
                    // limit, which the helper's name and argument point to; it is added before the
                    // descriptor is built, so it applies to every Set made through it.
                    helpEntryDescriptorChecks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
                    this.helpEntryDescriptor = new PrimitiveDescriptor<string>("HelpEntry", this, owner => ((MlFigure)owner).helpEntry, (owner, value) => ((MlFigure)owner).helpEntry = value, helpEntryDescriptorChecks, true, false);
                }

                return this.helpEntryDescriptor;
            }
        }

        /// <summary>
        /// Gets the Pgwide element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<PgwideEnum> Pgwide
        {
            get
            {
                if (this.pgwideDescriptor == null)
                {
                    PrimitiveDescriptor<PgwideEnum>.Checks pgwideDescriptorChecks = new PrimitiveDescriptor<PgwideEnum>.Checks();
                    // Like Frame, Pgwide gets an empty check set, and the value is limited only by
                    // what the PgwideEnum type allows.
                    this.pgwideDescriptor = new PrimitiveDescriptor<PgwideEnum>("Pgwide", this, owner => ((MlFigure)owner).pgwide, (owner, value) => ((MlFigure)owner).pgwide = value, pgwideDescriptorChecks, true, false);
                }

                return this.pgwideDescriptor;
            }
        }

        /// <summary>
        /// Gets the FigureCaption element.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<ICaption> FigureCaption
        {
            get
            {
                if (this.figureCaptionDescriptor == null)
                {
                    CreateablePropertyDescriptor<ICaption, Caption>.Checks figureCaptionDescriptorChecks = new CreateablePropertyDescriptor<ICaption, Caption>.Checks();
                    // A creatable descriptor also takes a factory; SetNew in ReadFromXml uses it
                    // to build a Caption whose owner is this figure when no caption exists yet.
                    this.figureCaptionDescriptor = new CreateablePropertyDescriptor<ICaption, Caption>("FigureCaption", this, owner => ((MlFigure)owner).figureCaption, (owner, value) => ((MlFigure)owner).figureCaption = value, owner => new Caption(((MlFigure)owner)), figureCaptionDescriptorChecks, true, false);
                }

                return this.figureCaptionDescriptor;
            }
        }

        /// <summary>
        /// Gets the LGraphic element.
        /// </summary>
        public ICreateableListDescriptor<ILGraphic> LGraphic
        {
            get
            {
                if (this.lGraphicDescriptor == null)
                {
                    CreateableListDescriptor<ILGraphic, LGraphic>.Checks lGraphicDescriptorChecks = new CreateableListDescriptor<ILGraphic, LGraphic>.Checks();
                    // A list descriptor gets no setter lambda, only the getter for the lGraphic
                    // list and a factory for new LGraphic children owned by this figure; AddNew
                    // and Clear in ReadFromXml work through it on that list.
                    this.lGraphicDescriptor = new CreateableListDescriptor<ILGraphic, LGraphic>("LGraphic", this, owner => ((MlFigure)owner).lGraphic, owner => new LGraphic(((MlFigure)owner)), lGraphicDescriptorChecks, true, null, 0, 255);
                }

                return this.lGraphicDescriptor;
            }
        }

        /// <summary>
        /// Gets the Verbatim element.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IMultiLanguageVerbatim> Verbatim
        {
            get
            {
                if (this.verbatimDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks verbatimDescriptorChecks = new CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks();
                    // The verbatim child follows the same creatable pattern as the caption, with
                    // MultiLanguageVerbatim built by the factory.
                    this.verbatimDescriptor = new CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>("Verbatim", this, owner => ((MlFigure)owner).verbatim, (owner, value) => ((MlFigure)owner).verbatim = value, owner => new MultiLanguageVerbatim(((MlFigure)owner)), verbatimDescriptorChecks, true, false);
                }

                return this.verbatimDescriptor;
            }
        }

        /// <summary>
        /// Gets the VariationPoint element.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks variationPointDescriptorChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // The VariationPoint descriptor builds its child with this figure as owner, in
                    // the same way as the caption and verbatim descriptors.
                    this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((MlFigure)owner).variationPoint, (owner, value) => ((MlFigure)owner).variationPoint = value, owner => new VariationPoint(((MlFigure)owner)), variationPointDescriptorChecks, true, false);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the Si element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                if (this.siDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks siDescriptorChecks = new PrimitiveDescriptor<string>.Checks();
                    // Si carries only the length check; any characters are accepted as long as the
                    // string stays within DBColumnSizeNormal.
                    siDescriptorChecks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
                    this.siDescriptor = new PrimitiveDescriptor<string>("Si", this, owner => ((MlFigure)owner).si, (owner, value) => ((MlFigure)owner).si = value, siDescriptorChecks, true, false);
                }

                return this.siDescriptor;
            }
        }

        /// <summary>
        /// Gets the View element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                if (this.viewDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks viewDescriptorChecks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes zero or more names made of letters and underscores,
                    // each one optionally led by a hyphen and separated from the next by one or
                    // more spaces; for example "print -draft" has this shape, while digits or
                    // commas do not.
                    viewDescriptorChecks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?")));
                    // A second check set is added for length, so a VIEW value has to satisfy both
                    // the pattern and the DBColumnSizeNormal limit.
                    viewDescriptorChecks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
                    this.viewDescriptor = new PrimitiveDescriptor<string>("View", this, owner => ((MlFigure)owner).view, (owner, value) => ((MlFigure)owner).view = value, viewDescriptorChecks, true, false);
                }

                return this.viewDescriptor;
            }
        }

        /// <summary>
        /// Gets the Break_ element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                if (this.break_Descriptor == null)
                {
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks break_DescriptorChecks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                    // The descriptor is registered under the name "Break_", which differs from the
                    // XML attribute name BREAK used by the readers and writers.
                    this.break_Descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => ((MlFigure)owner).break_, (owner, value) => ((MlFigure)owner).break_ = value, break_DescriptorChecks, true, false);
                }

                return this.break_Descriptor;
            }
        }

        /// <summary>
        /// Gets the KeepWithPrevious element.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                if (this.keepWithPreviousDescriptor == null)
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks keepWithPreviousDescriptorChecks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                    // As with the other enum attributes, no checks are added; the XML mapping code
                    // limits which values arrive here.
                    this.keepWithPreviousDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, owner => ((MlFigure)owner).keepWithPrevious, (owner, value) => ((MlFigure)owner).keepWithPrevious = value, keepWithPreviousDescriptorChecks, true, false);
                }

                return this.keepWithPreviousDescriptor;
            }
        }
        #endregion //IMlFigure Members

        #region Methods

        /// <summary>
        /// Crates a new root element that is a partial copy of the object.
        /// </summary>
        /// <param name="newOwner">The owner of the copy. May be null for top level elements if the copy is intended to be added to a package.</param>
        /// <param name="copyProtocol">The protocol of the copy operation.</param>
        /// <returns>A copy of the object to use within a copy operation. Partial copies should always be used as root of a separate copy operation.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
                // The copy constructor only forwards to the base constructor, so this override
                // supplies the right runtime type for the copy and the copy protocol decides what
                // gets copied.
                return new MlFigure(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads an object from xml.
        /// </summary>
        /// <param name="reader">The xml reader to read from.</param>
        /// <param name="header">The header the of the object maybe unused if the element is read within a context where the actual type is known.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first and leaves the reader positioned at the
            // first child that belongs to the figure.
            base.ReadFromXml(reader, header);

            // The loop body runs a single pass and ends at the break below, so each child kind is
            // tested exactly once and in a fixed order.
            while (true)
            {
                ARObject element;
                // Each test looks only at the current node, so the children have to arrive as
                // FIGURE-CAPTION, then any L-GRAPHIC, then VERBATIM, then VARIATION-POINT; an
                // element out of this order is not taken as that child.
                if (reader.IsStartElement("FIGURE-CAPTION", reader.NamespaceURI))
                {
                    // An existing caption is reused and read into, so no new owned object is
                    // created on a re-read; SetNew builds one only when the field is still null.
                    element = (ARObject)this.FigureCaption.Value;
                    if (element == null)
                    {
                        element = (ARObject)this.FigureCaption.SetNew();
                    }

                    element.ReadFromXml(reader);
                    // The reader has to move past the caption before the L-GRAPHIC test, or the
                    // next IsStartElement would still see FIGURE-CAPTION.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else if (this.FigureCaption.Value != null)
                {
                    // When the XML has no caption, any caption left from earlier is dropped, so
                    // reading replaces the state rather than merging into it.
                    this.FigureCaption.Clear();
                }

                // The list is emptied first; for example a figure holding three graphics that
                // reads XML with two L-GRAPHIC elements ends up with exactly those two.
                this.LGraphic.Clear();
                // Consecutive L-GRAPHIC siblings are read one by one into new list entries in
                // document order; zero matches leave the list empty.
                while (reader.IsStartElement("L-GRAPHIC", reader.NamespaceURI))
                {
                    element = (ARObject)this.LGraphic.AddNew();
                    element.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }

                // VERBATIM is handled like the caption: an existing child is reused, or a new one
                // is made when none exists yet.
                if (reader.IsStartElement("VERBATIM", reader.NamespaceURI))
                {
                    element = (ARObject)this.Verbatim.Value;
                    if (element == null)
                    {
                        element = (ARObject)this.Verbatim.SetNew();
                    }

                    element.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else if (this.Verbatim.Value != null)
                {
                    // A missing VERBATIM element clears a verbatim child left from an earlier
                    // state.
                    this.Verbatim.Clear();
                }

                // VARIATION-POINT is the last child tested; whatever the reader is on after this
                // step is left to the caller.
                if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
                {
                    element = (ARObject)this.VariationPoint.Value;
                    if (element == null)
                    {
                        element = (ARObject)this.VariationPoint.SetNew();
                    }

                    element.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }

                // Ending the pass here means nothing after VARIATION-POINT is consumed by this
                // method.
                break;
            }
        }

        /// <summary>
        /// Reads the xml attributes into the object.
        /// </summary>
        /// <param name="reader">The xml reader.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);

            // Each attribute is reset before it is looked up, so an attribute missing from this
            // element does not keep a value from an earlier read; an absent SI ends as null.
            this.Si.Set(null);
            // MoveToAttribute returns true and puts the reader on the attribute when it exists,
            // and reader.Value then gives that attribute's text.
            if (reader.MoveToAttribute("SI"))
            {
                this.Si.Set(reader.Value);
            }

            this.View.Set(null);
            if (reader.MoveToAttribute("VIEW"))
            {
                this.View.Set(reader.Value);
            }

            // Enum attributes reset to DEFAULT, which is the value the writer leaves out, so an
            // absent attribute reads back to the same state it was written from.
            this.Break_.Set(ChapterEnumBreakEnum.DEFAULT);
            if (reader.MoveToAttribute("BREAK"))
            {
                // The match is exact and case-sensitive: "NO-BREAK" maps to NO_BREAK, while
                // "no-break" or any other text falls to the default branch and leaves DEFAULT in
                // place.
                switch (reader.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.BREAK);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
                        break;
                    default:
                        break;
                }
            }

            // KEEP-WITH-PREVIOUS uses the same reset-then-map scheme, with KEEP and NO-KEEP as its
            // only known strings.
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.DEFAULT);
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
            {
                switch (reader.Value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
                        break;
                    default:
                        break;
                }
            }

            // FRAME knows six strings (ALL, BOTTOM, NONE, SIDES, TOP, TOPBOT); for example
            // FRAME="TOPBOT" gives FrameEnum.TOPBOT, and FRAME="LEFT" keeps DEFAULT.
            this.Frame.Set(FrameEnum.DEFAULT);
            if (reader.MoveToAttribute("FRAME"))
            {
                switch (reader.Value)
                {
                    // Each case writes the enum member that has the same spelling as the XML
                    // string.
                    case "ALL":
                        this.Frame.Set(FrameEnum.ALL);
                        break;
                    case "BOTTOM":
                        this.Frame.Set(FrameEnum.BOTTOM);
                        break;
                    case "NONE":
                        this.Frame.Set(FrameEnum.NONE);
                        break;
                    case "SIDES":
                        this.Frame.Set(FrameEnum.SIDES);
                        break;
                    case "TOP":
                        this.Frame.Set(FrameEnum.TOP);
                        break;
                    case "TOPBOT":
                        this.Frame.Set(FrameEnum.TOPBOT);
                        break;
                    default:
                        break;
                }
            }

            // HELP-ENTRY is taken as raw text; the length check runs inside the descriptor's Set
            // and not here.
            this.HelpEntry.Set(null);
            if (reader.MoveToAttribute("HELP-ENTRY"))
            {
                this.HelpEntry.Set(reader.Value);
            }

            // PGWIDE resets to DEFAULT and maps only NO-PGWIDE and PGWIDE.
            this.Pgwide.Set(PgwideEnum.DEFAULT);
            if (reader.MoveToAttribute("PGWIDE"))
            {
                switch (reader.Value)
                {
                    // The hyphen in the XML string becomes an underscore in the enum member name.
                    case "NO-PGWIDE":
                        this.Pgwide.Set(PgwideEnum.NO_PGWIDE);
                        break;
                    case "PGWIDE":
                        this.Pgwide.Set(PgwideEnum.PGWIDE);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Read class specific attributes from dictionary representation.
        /// </summary>
        /// <param name="attributes">The dictionary representation of the stored attributes.</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // The one local is reused as the out target for every TryGetValue call below; it is
            // read only right after a successful lookup.
            string value;

            // This overload mirrors the XmlReader one key for key, but it takes its values from an
            // already collected dictionary of attribute names and texts.
            base.ReadXmlAttributes(attributes);

            // As in the reader overload, the reset comes first, so a key missing from the
            // dictionary yields null instead of an old value.
            this.Si.Set(null);
            if (attributes.TryGetValue("SI", out value))
            {
                this.Si.Set(value);
            }

            this.View.Set(null);
            if (attributes.TryGetValue("VIEW", out value))
            {
                this.View.Set(value);
            }

            // The same BREAK strings are recognised here as in the reader overload; an unknown
            // value leaves DEFAULT.
            this.Break_.Set(ChapterEnumBreakEnum.DEFAULT);
            if (attributes.TryGetValue("BREAK", out value))
            {
                switch (value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.BREAK);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
                        break;
                    default:
                        break;
                }
            }

            this.KeepWithPrevious.Set(KeepWithPreviousEnum.DEFAULT);
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out value))
            {
                switch (value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
                        break;
                    default:
                        break;
                }
            }

            // The FRAME mapping repeats the six cases of the reader overload, so both paths give
            // the same enum for the same text.
            this.Frame.Set(FrameEnum.DEFAULT);
            if (attributes.TryGetValue("FRAME", out value))
            {
                switch (value)
                {
                    case "ALL":
                        this.Frame.Set(FrameEnum.ALL);
                        break;
                    case "BOTTOM":
                        this.Frame.Set(FrameEnum.BOTTOM);
                        break;
                    case "NONE":
                        this.Frame.Set(FrameEnum.NONE);
                        break;
                    case "SIDES":
                        this.Frame.Set(FrameEnum.SIDES);
                        break;
                    case "TOP":
                        this.Frame.Set(FrameEnum.TOP);
                        break;
                    case "TOPBOT":
                        this.Frame.Set(FrameEnum.TOPBOT);
                        break;
                    default:
                        break;
                }
            }

            // A HELP-ENTRY key present with an empty string sets an empty string; only a missing
            // key leaves null.
            this.HelpEntry.Set(null);
            if (attributes.TryGetValue("HELP-ENTRY", out value))
            {
                this.HelpEntry.Set(value);
            }

            // PGWIDE is the last attribute, which matches the order the reader overload and
            // WriteAttributesToXml use.
            this.Pgwide.Set(PgwideEnum.DEFAULT);
            if (attributes.TryGetValue("PGWIDE", out value))
            {
                switch (value)
                {
                    case "NO-PGWIDE":
                        this.Pgwide.Set(PgwideEnum.NO_PGWIDE);
                        break;
                    case "PGWIDE":
                        this.Pgwide.Set(PgwideEnum.PGWIDE);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the object to xml.
        /// </summary>
        /// <param name="writer">The xml writer to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, which matches ReadFromXml reading the base part
            // before the figure's children.
            base.WriteToXml(writer);

            // The field is read directly instead of through FigureCaption, so writing does not
            // create any descriptor for an absent caption.
            if (this.figureCaption != null)
            {
                writer.WriteStartElement("FIGURE-CAPTION");
                this.figureCaption.WriteToXml(writer);
                writer.WriteEndElement();
            }

            // The count test goes through the descriptor, so writing builds the LGraphic
            // descriptor on first use; an empty list writes nothing.
            if (this.LGraphic.Count > 0)
            {
                // Each child gets its own L-GRAPHIC wrapper and writes only its content inside it,
                // in list order; entries are cast to LGraphic, the type the factory builds.
                foreach (LGraphic childElement in this.LGraphic)
                {
                    writer.WriteStartElement("L-GRAPHIC");
                    childElement.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }

            // VERBATIM is written after the graphics and before VARIATION-POINT, in the order
            // ReadFromXml checks for them.
            if (this.verbatim != null)
            {
                writer.WriteStartElement("VERBATIM");
                this.verbatim.WriteToXml(writer);
                writer.WriteEndElement();
            }

            // An absent variation point writes no element, and ReadFromXml then clears any
            // existing one on the next read.
            if (this.variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes xml attributes for the object.
        /// </summary>
        /// <param name="writer">The xml writer.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // Base attributes go out first; the figure's attributes follow in the same order the
            // readers process them.
            base.WriteAttributesToXml(writer);

            // Null and empty strings are both left out; for example an SI of "" is not written,
            // and on reading it back the attribute is absent, so SI becomes null.
            if (!string.IsNullOrEmpty(this.si))
            {
                writer.WriteAttributeString("SI", this.si);
            }

            if (!string.IsNullOrEmpty(this.view))
            {
                writer.WriteAttributeString("VIEW", this.view);
            }

            // DEFAULT matches no case and so writes no BREAK attribute, and the readers turn the
            // missing attribute back into DEFAULT.
            switch (this.break_)
            {
                case ChapterEnumBreakEnum.BREAK:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NO_BREAK:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
                default:
                    break;
            }

            // Only KEEP and NO_KEEP produce an attribute; the strings match the ones the readers
            // accept.
            switch (this.keepWithPrevious)
            {
                case KeepWithPreviousEnum.KEEP:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NO_KEEP:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
                default:
                    break;
            }

            // Each of the six FrameEnum members maps back to the string the readers map from it;
            // for example TOPBOT writes FRAME="TOPBOT".
            switch (this.frame)
            {
                case FrameEnum.ALL:
                    writer.WriteAttributeString("FRAME", "ALL");
                    break;
                case FrameEnum.BOTTOM:
                    writer.WriteAttributeString("FRAME", "BOTTOM");
                    break;
                case FrameEnum.NONE:
                    writer.WriteAttributeString("FRAME", "NONE");
                    break;
                case FrameEnum.SIDES:
                    writer.WriteAttributeString("FRAME", "SIDES");
                    break;
                case FrameEnum.TOP:
                    writer.WriteAttributeString("FRAME", "TOP");
                    break;
                case FrameEnum.TOPBOT:
                    writer.WriteAttributeString("FRAME", "TOPBOT");
                    break;
                default:
                    break;
            }

            // HELP-ENTRY follows the same rule as SI and VIEW: null or empty text is not written.
            if (!string.IsNullOrEmpty(this.helpEntry))
            {
                writer.WriteAttributeString("HELP-ENTRY", this.helpEntry);
            }

            // PGWIDE is written only for NO_PGWIDE or PGWIDE; DEFAULT leaves the attribute out.
            switch (this.pgwide)
            {
                case PgwideEnum.NO_PGWIDE:
                    writer.WriteAttributeString("PGWIDE", "NO-PGWIDE");
                    break;
                case PgwideEnum.PGWIDE:
                    writer.WriteAttributeString("PGWIDE", "PGWIDE");
                    break;
                default:
                    break;
            }
        }
        #endregion //Methods
    }
}
