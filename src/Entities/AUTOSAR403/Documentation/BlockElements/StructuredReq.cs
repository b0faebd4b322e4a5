/*
 * Holds one structured requirement entry: four text or date values, seven optional
 * documentation-block children, an optional variation point and four attribute values that read
 * and write as XML. Every value sits in a private field and is reached through a descriptor
 * property, built on first access and then cached, that wraps a getter lambda, a setter lambda and
 * a set of checks. ReadFromXml and WriteToXml handle child elements in one fixed order, DATE
 * through VARIATION-POINT. The two ReadXmlAttributes overloads and WriteAttributesToXml handle SI,
 * VIEW, BREAK and KEEP-WITH-PREVIOUS. Each override calls its base-class version before handling
 * this class's own part.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// The purpose of this meta-class is to provide some ability to specify
    /// requirements for the content of the element to describe how this requirement has
    /// to be considered. It will typically be applied as a standardized safety block
    /// element.
    ///
    /// This meta-class represents the ability to create issue report entries usually
    /// within a &lt;TT&gt;block-element-container&lt;/TT&gt; (using
    /// &lt;TT&gt;block-element-class&lt;/TT&gt; = &#8220;StructuredReq&#8221;).&lt;br&gt;
    /// For more complex issue handling and tracking please use the
    /// aggregation &lt;TT&gt;structured-req-issue &lt;/TT&gt;of this
    /// element.&lt;br&gt;
    ///
    /// A stakeholder may need to provide a requirement on a certain element to be
    /// considered by another position in the real life.&lt;br&gt;
    /// Each requirement contains a textual description (shall), the importance of this
    /// requirement (ASIL) and a criticality level (QM, Silver, Gold, Platin, Diamant). In
    /// addition a requirement may support and reference a further literal used for the
    /// task tracking (Jira)
    ///
    /// </summary>
    [ContextID(101, 100, 191)]
    [Telerik.OpenAccess.Persistent]
    public class StructuredReq : torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IStructuredReq
    {
        #region Member Field
        /// <summary>
        /// Backing value for DATE; null means no date, and WriteToXml then omits the element.
        /// </summary>
        private DateTime? date;

        /// <summary>
        /// Cached descriptor for Date; stays null until the Date property is first read and is then
        /// reused for the life of the instance.
        /// </summary>
        private IPrimitiveDescriptor<DateTime?> dateDescriptor;

        /// <summary>
        /// Backing text for ISSUED-BY; null and empty both mean "not set" when writing XML.
        /// </summary>
        private string issuedBy;

        private IPrimitiveDescriptor<string> issuedByDescriptor;

        /// <summary>
        /// Backing text for TYPE; null and empty are both left out of the XML output.
        /// </summary>
        private string type;

        private IPrimitiveDescriptor<string> typeDescriptor;

        /// <summary>
        /// Backing text for IMPORTANCE; as with the other text fields, empty is treated like null
        /// when writing.
        /// </summary>
        private string importance;

        private IPrimitiveDescriptor<string> importanceDescriptor;

        /// <summary>
        /// Optional DESCRIPTION child, written only when non-null; it is created on demand through
        /// descriptionDescriptor when XML supplies the element.
        /// </summary>
        private DocumentationBlock description;

        /// <summary>
        /// Each documentation-block field below pairs with a cached descriptor in the same way as
        /// this one; the descriptor is the only path ReadFromXml uses to create, reuse or clear the
        /// block.
        /// </summary>
        private ICreateablePropertyDescriptor<IDocumentationBlock> descriptionDescriptor;

        private DocumentationBlock rationale;

        private ICreateablePropertyDescriptor<IDocumentationBlock> rationaleDescriptor;

        private DocumentationBlock dependencies;

        private ICreateablePropertyDescriptor<IDocumentationBlock> dependenciesDescriptor;

        private DocumentationBlock useCase;

        private ICreateablePropertyDescriptor<IDocumentationBlock> useCaseDescriptor;

        private DocumentationBlock conflicts;

        private ICreateablePropertyDescriptor<IDocumentationBlock> conflictsDescriptor;

        private DocumentationBlock supportingMaterial;

        private ICreateablePropertyDescriptor<IDocumentationBlock> supportingMaterialDescriptor;

        private DocumentationBlock remark;

        private ICreateablePropertyDescriptor<IDocumentationBlock> remarkDescriptor;

        /// <summary>
        /// Optional variation point; it is read and written like the documentation blocks, except
        /// that ReadFromXml does not step into the element before handing the reader over.
        /// </summary>
        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Backing text for the SI attribute, written only when non-empty.
        /// </summary>
        private string si;

        private IPrimitiveDescriptor<string> siDescriptor;

        /// <summary>
        /// Backing text for the VIEW attribute; values set through View must pass both its pattern
        /// check and its length check.
        /// </summary>
        private string view;

        private IPrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// Backing value for the BREAK attribute; only Break and NoBreak produce output in
        /// WriteAttributesToXml.
        /// </summary>
        private ChapterEnumBreakEnum break_;

        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// Backing value for KEEP-WITH-PREVIOUS; only Keep and NoKeep produce output in
        /// WriteAttributesToXml.
        /// </summary>
        private KeepWithPreviousEnum keepWithPrevious;

        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless constructor for the persistence layer; it sets nothing, so every field
        /// keeps its CLR default and every descriptor is built later on first access.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected StructuredReq()
        {
        }

        /// <summary>
        /// Builds a name from the owner and the base name "StructuredReq" through
        /// ElementNameHelper, then chains to the named constructor.
        /// </summary>
        public StructuredReq(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base name handed to ElementNameHelper when no explicit name is given.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string defaultName = "StructuredReq";
                return defaultName;
            }
        }

        /// <summary>
        /// Passes name and owner to the base class; the fields of this class keep their defaults
        /// until set through the descriptors.
        /// </summary>
        public StructuredReq(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy; it forwards source, new owner and copy
        /// protocol to the base constructor.
        /// </summary>
        protected StructuredReq(StructuredReq source,
                    IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Descriptor for DATE; its check set stays empty, so no check is registered for any
        /// DateTime? value, null included.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<DateTime?> Date
        {
            get
            {
                // Lazy creation: the descriptor is built once per instance, and later calls return
                // the same object.
                if (this.dateDescriptor == null)
                {
                    PrimitiveDescriptor<DateTime?>.Checks checks = new PrimitiveDescriptor<DateTime?>.Checks();

                    // The getter and setter lambdas cast their owner argument to StructuredReq and
                    // touch its date field directly, so the descriptor reads and writes the field
                    // of the owner it is given.
                    PrimitiveDescriptor<DateTime?> descriptor = new PrimitiveDescriptor<DateTime?>(
                        "Date", 
                        this, 
                        owner => ((StructuredReq)owner).date, 
                        (owner, value) => ((StructuredReq)owner).date = value, 
                        checks,
                        true,
                        true);

                    this.dateDescriptor = descriptor;
                }
                return this.dateDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for ISSUED-BY with a single length check.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> IssuedBy
        {
            get
            {
                if (this.issuedByDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Registers a check that the value is shorter than DBColumnSizeNormal; a value
                    // whose length reaches that limit fails this check.
                    checks.AddCheckSet((owner, value) => 
                        value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "IssuedBy", 
                        this, 
                        owner => ((StructuredReq)owner).issuedBy, 
                        (owner, value) => ((StructuredReq)owner).issuedBy = value, 
                        checks,
                        true,
                        true);

                    this.issuedByDescriptor = descriptor;
                }
                return this.issuedByDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for TYPE, built the same way as IssuedBy, with the same length check.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Type
        {
            get
            {
                if (this.typeDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) =>
                        value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "Type",
                        this,
                        owner => ((StructuredReq)owner).type,
                        (owner, value) => ((StructuredReq)owner).type = value, 
                        checks,
                        true,
                        true);

                    this.typeDescriptor = descriptor;
                }
                return this.typeDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for IMPORTANCE; same lazy build and length limit as the other text values.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Importance
        {
            get
            {
                if (this.importanceDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) =>
                        value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "Importance", 
                        this, 
                        owner => ((StructuredReq)owner).importance, 
                        (owner, value) => ((StructuredReq)owner).importance = value, 
                        checks,
                        true,
                        true);

                    this.importanceDescriptor = descriptor;
                }
                return this.importanceDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the DESCRIPTION block. Beyond getter and setter it takes a factory lambda
        /// that builds a new DocumentationBlock owned by this requirement, which SetNew in
        /// ReadFromXml can use when the element appears and no block exists yet. The check set is
        /// left empty.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Description
        {
            get
            {
                // Built only on first access; ReadFromXml reaches it through this property, so one
                // read of a requirement is enough to build it.
                if (this.descriptionDescriptor == null)
                {
                    // Create checks for property "Description"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    // The last two constructor flags are true and false here, unlike the true,
                    // true pair used for Date, IssuedBy, Type and Importance.
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "Description", 
                            this, 
                            owner => ((StructuredReq)owner).description, 
                            (owner, value) => ((StructuredReq)owner).description = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.descriptionDescriptor = descriptor;
                }
                return this.descriptionDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for RATIONALE; same shape as Description, with its own field and a factory
        /// that creates a block owned by this requirement.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Rationale
        {
            get
            {
                if (this.rationaleDescriptor == null)
                {
                    // Create checks for property "Rationale"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "Rationale", 
                            this, 
                            owner => ((StructuredReq)owner).rationale, 
                            (owner, value) => ((StructuredReq)owner).rationale = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.rationaleDescriptor = descriptor;
                }
                return this.rationaleDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for DEPENDENCIES, following the Description pattern.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Dependencies
        {
            get
            {
                if (this.dependenciesDescriptor == null)
                {
                    // Create checks for property "Dependencies"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "Dependencies", 
                            this, 
                            owner => ((StructuredReq)owner).dependencies, 
                            (owner, value) => ((StructuredReq)owner).dependencies = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.dependenciesDescriptor = descriptor;
                }
                return this.dependenciesDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for USE-CASE, following the Description pattern.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> UseCase
        {
            get
            {
                if (this.useCaseDescriptor == null)
                {
                    // Create checks for property "UseCase"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "UseCase", 
                            this, 
                            owner => ((StructuredReq)owner).useCase, 
                            (owner, value) => ((StructuredReq)owner).useCase = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.useCaseDescriptor = descriptor;
                }
                return this.useCaseDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for CONFLICTS, following the Description pattern.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Conflicts
        {
            get
            {
                if (this.conflictsDescriptor == null)
                {
                    // Create checks for property "Conflicts"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "Conflicts", 
                            this, 
                            owner => ((StructuredReq)owner).conflicts, 
                            (owner, value) => ((StructuredReq)owner).conflicts = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.conflictsDescriptor = descriptor;
                }
                return this.conflictsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for SUPPORTING-MATERIAL, following the Description pattern.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> SupportingMaterial
        {
            get
            {
                if (this.supportingMaterialDescriptor == null)
                {
                    // Create checks for property "SupportingMaterial"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "SupportingMaterial", 
                            this, 
                            owner => ((StructuredReq)owner).supportingMaterial, 
                            (owner, value) => ((StructuredReq)owner).supportingMaterial = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.supportingMaterialDescriptor = descriptor;
                }
                return this.supportingMaterialDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for REMARK, following the Description pattern.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Remark
        {
            get
            {
                if (this.remarkDescriptor == null)
                {
                    // Create checks for property "Remark"
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "Remark", 
                            this, 
                            owner => ((StructuredReq)owner).remark, 
                            (owner, value) => ((StructuredReq)owner).remark = value, 
                            owner => new DocumentationBlock(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.remarkDescriptor = descriptor;
                }
                return this.remarkDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for VARIATION-POINT; its factory creates a VariationPoint owned by this
        /// requirement rather than a DocumentationBlock.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    // Create checks for property "VariationPoint"
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks =
                        new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor =
                        new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                            "VariationPoint", 
                            this, 
                            owner => ((StructuredReq)owner).variationPoint, 
                            (owner, value) => ((StructuredReq)owner).variationPoint = value, 
                            owner => new VariationPoint(((StructuredReq)owner)), 
                            checks,
                            true,
                            false);

                    this.variationPointDescriptor = descriptor;
                }
                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the SI attribute, with the same length check as the element text values.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                if (this.siDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) =>
                        value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

                    // Unlike the element text descriptors, the last flag here is false.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "Si",
                        this,
                        owner => ((StructuredReq)owner).si,
                        (owner, value) => ((StructuredReq)owner).si = value, 
                        checks,
                        true,
                        false);

                    this.siDescriptor = descriptor;
                }
                return this.siDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the VIEW attribute; it is the only descriptor here with two checks.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                if (this.viewDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes zero or more words made of letters and underscores,
                    // each optionally led by a hyphen and separated by one or more spaces; for
                    // example "a -b_c" fits it. The outer "?" also lets the empty string fit.
                    checks.AddCheckSet((owner, value) =>
                        value.StringConfirmsPattern(@"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                    // Second check on the same value: it must also be shorter than
                    // DBColumnSizeNormal.
                    checks.AddCheckSet((owner, value) =>
                        value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "View", 
                        this, 
                        owner => ((StructuredReq)owner).view, 
                        (owner, value) => ((StructuredReq)owner).view = value, 
                        checks,
                        true,
                        false);

                    this.viewDescriptor = descriptor;
                }
                return this.viewDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the BREAK attribute; an enum value carries no checks.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                if (this.break_Descriptor == null)
                {
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();

                    PrimitiveDescriptor<ChapterEnumBreakEnum> descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>(
                        "Break_",
                        this,
                        owner => ((StructuredReq)owner).break_,
                        (owner, value) => ((StructuredReq)owner).break_ = value,
                        checks,
                        true,
                        false);

                    this.break_Descriptor = descriptor;
                }
                return this.break_Descriptor;
            }
        }

        /// <summary>
        /// Descriptor for the KEEP-WITH-PREVIOUS attribute; like Break_, it has an empty check set.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                if (this.keepWithPreviousDescriptor == null)
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();

                    PrimitiveDescriptor<KeepWithPreviousEnum> descriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>(
                        "KeepWithPrevious",
                        this,
                        owner => ((StructuredReq)owner).keepWithPrevious,
                        (owner, value) => ((StructuredReq)owner).keepWithPrevious = value,
                        checks,
                        true,
                        false);

                    this.keepWithPreviousDescriptor = descriptor;
                }
                return this.keepWithPreviousDescriptor;
            }
        }
        #endregion

        #region Element Overrides
        /// <summary>
        /// Copying goes through the protected copy constructor, so the new element gets newOwner
        /// and takes part in copyProtocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new StructuredReq(this, newOwner, copyProtocol);
        }

        //  Read from XML-file
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // Reads child elements after the base class has consumed its own. XmlReader only moves
            // forward, and IsStartElement tests only the current node, so each element is
            // recognised only in this order. An element that comes out of order is not matched,
            // and its value stays reset.
            base.ReadFromXml(reader, header);

            // Resetting first means a re-read element loses a stale date when the new XML has no
            // DATE.
            this.Date.Set(null);
            if (reader.IsStartElement("DATE", reader.NamespaceURI))
            {
                // An empty, attribute-free <DATE/> has no content to parse, so it is skipped and
                // Date stays null; anything else is parsed as a date.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsDateTime both parses and moves the reader past the end
                    // tag, so no extra skip is needed on this path.
                    this.Date.Set(reader.ReadElementContentAsDateTime());
                }
                else
                {
                    // Moves past the empty element so the next IsStartElement check sees the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same reset-then-read steps as DATE; an empty <ISSUED-BY/> leaves null instead of an
            // empty string.
            this.IssuedBy.Set(null);
            if (reader.IsStartElement("ISSUED-BY", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // Consumes the whole element, so the reader ends up on the node after it.
                    this.IssuedBy.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // TYPE follows the ISSUED-BY steps exactly.
            this.Type.Set(null);
            if (reader.IsStartElement("TYPE", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.Type.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // IMPORTANCE follows the same steps and is the last text value before the block
            // children.
            this.Importance.Set(null);
            if (reader.IsStartElement("IMPORTANCE", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.Importance.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Shared holder for each child block in turn; it is typed ARObject so that ReadFromXml
            // can be called on documentation blocks and the variation point alike.
            ARObject element;
            // Unlike the text values, block children are not reset first: an existing block is
            // reused and read into, and it is cleared only when the element is absent.
            if (reader.IsStartElement("DESCRIPTION", reader.NamespaceURI))
            {
                // Reusing the current block keeps its identity, while its contents come from the
                // XML.
                element = (ARObject)this.Description.Value;
                if (element == null)
                {
                    // SetNew creates and stores a fresh block, so the descriptor and the field
                    // point to the same object that is about to be filled.
                    element = (ARObject)this.Description.SetNew();
                }
                // For a non-empty element the reader steps onto the first content node, so the
                // block reads its inner elements; for an empty element it stays on the tag.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                // The block reads its own content from the reader's current position.
                element.ReadFromXml(reader);
                // Moves the reader out past DESCRIPTION's end so RATIONALE can be tested next.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Description.Value != null)
            {
                // DESCRIPTION is absent, so an existing block is dropped; reading a requirement
                // without DESCRIPTION leaves Description.Value null.
                this.Description.Clear();
            }

            // RATIONALE uses the same reuse-or-create, step-in, read and skip-out sequence.
            if (reader.IsStartElement("RATIONALE", reader.NamespaceURI))
            {
                element = (ARObject)this.Rationale.Value;
                if (element == null)
                {
                    element = (ARObject)this.Rationale.SetNew();
                }
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Rationale.Value != null)
            {
                this.Rationale.Clear();
            }

            // DEPENDENCIES is handled the same way as DESCRIPTION.
            if (reader.IsStartElement("DEPENDENCIES", reader.NamespaceURI))
            {
                element = (ARObject)this.Dependencies.Value;
                if (element == null)
                {
                    element = (ARObject)this.Dependencies.SetNew();
                }
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Dependencies.Value != null)
            {
                this.Dependencies.Clear();
            }

            // USE-CASE is handled the same way as DESCRIPTION.
            if (reader.IsStartElement("USE-CASE", reader.NamespaceURI))
            {
                element = (ARObject)this.UseCase.Value;
                if (element == null)
                {
                    element = (ARObject)this.UseCase.SetNew();
                }
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.UseCase.Value != null)
            {
                this.UseCase.Clear();
            }

            // CONFLICTS is handled the same way as DESCRIPTION.
            if (reader.IsStartElement("CONFLICTS", reader.NamespaceURI))
            {
                element = (ARObject)this.Conflicts.Value;
                if (element == null)
                {
                    element = (ARObject)this.Conflicts.SetNew();
                }
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Conflicts.Value != null)
            {
                this.Conflicts.Clear();
            }

            // SUPPORTING-MATERIAL is handled the same way as DESCRIPTION.
            if (reader.IsStartElement("SUPPORTING-MATERIAL", reader.NamespaceURI))
            {
                element = (ARObject)this.SupportingMaterial.Value;
                if (element == null)
                {
                    element = (ARObject)this.SupportingMaterial.SetNew();
                }
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.SupportingMaterial.Value != null)
            {
                this.SupportingMaterial.Clear();
            }

            // REMARK is handled the same way as DESCRIPTION.
            if (reader.IsStartElement("REMARK", reader.NamespaceURI))
            {
                element = (ARObject)this.Remark.Value;
                if (element == null)
                {
                    element = (ARObject)this.Remark.SetNew();
                }
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Remark.Value != null)
            {
                this.Remark.Clear();
            }

            // VARIATION-POINT gets the same reuse, create and clear handling, but the reader is
            // not stepped into the element first.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                element = (ARObject)this.VariationPoint.Value;
                if (element == null)
                {
                    element = (ARObject)this.VariationPoint.SetNew();
                }
                // The variation point reads with the reader still on its VARIATION-POINT start
                // tag.
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                // A missing VARIATION-POINT element removes any variation point held from before.
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Reads the four attributes straight from the XmlReader after the base class has read its
        /// own.
        /// </summary>
        public override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            // The base attributes come first; this method then moves the reader to the attributes
            // of this class by name.
            base.ReadXmlAttributes(reader);

            // Reset before lookup, so an attribute missing from this element does not keep an
            // older value.
            this.Si.Set(null);
            // MoveToAttribute returns false and leaves the value reset when SI is missing.
            if (reader.MoveToAttribute("SI"))
            {
                this.Si.Set(reader.Value);
            }

            this.View.Set(null);
            if (reader.MoveToAttribute("VIEW"))
            {
                this.View.Set(reader.Value);
            }

            // Reset to the enum default. Only the exact texts "BREAK" and "NO-BREAK" change it;
            // for example BREAK="break" or BREAK="x" leaves the default in place.
            this.Break_.Set(default(ChapterEnumBreakEnum));
            if (reader.MoveToAttribute("BREAK"))
            {
                // The matching is ordinal and case-sensitive, which follows from C# switch on
                // strings.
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

            // Same reset and exact-match rule for KEEP-WITH-PREVIOUS, with "KEEP" and "NO-KEEP" as
            // the recognised texts.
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
        }

        /// <summary>
        /// Same attribute logic as the XmlReader overload, but it looks values up in a
        /// name-to-value dictionary, so the names must match exactly as stored.
        /// </summary>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);

            this.Si.Set(null);
            // One local receives each TryGetValue result in turn; it is overwritten on every
            // lookup.
            string value;
            // TryGetValue leaves SI reset when the key is missing.
            if (attributes.TryGetValue("SI", out value))
            {
                this.Si.Set(value);
            }

            this.View.Set(null);
            if (attributes.TryGetValue("VIEW", out value))
            {
                this.View.Set(value);
            }

            // Values other than "BREAK" and "NO-BREAK" leave the default, as in the XmlReader
            // overload.
            this.Break_.Set(default(ChapterEnumBreakEnum));
            if (attributes.TryGetValue("BREAK", out value))
            {
                switch (value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }

            // Values other than "KEEP" and "NO-KEEP" leave the default.
            this.KeepWithPrevious.Set(default(KeepWithPreviousEnum));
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
        }

        // Writes the data in the elements into a XML-file.
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Writes child elements in the same order that ReadFromXml expects, after the base
            // class writes its part; a change in order here would make this class's own
            // ReadFromXml miss elements on read-back.
            base.WriteToXml(writer);

            // No DATE element is written for a null date, which reads back as null.
            if (this.date.HasValue)
            {
                // Invariant culture gives a fixed format: year-month-day, a literal T, 24-hour
                // time to seconds, then the offset as "zzz", such as +02:00.
                writer.WriteElementString("DATE", this.date.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
            }
            // An empty string is not written either, so "" round-trips to null after ReadFromXml.
            if (!string.IsNullOrEmpty(this.issuedBy))
            {
                writer.WriteElementString("ISSUED-BY", this.issuedBy);
            }
            if (!string.IsNullOrEmpty(this.type))
            {
                writer.WriteElementString("TYPE", this.type);
            }
            if (!string.IsNullOrEmpty(this.importance))
            {
                writer.WriteElementString("IMPORTANCE", this.importance);
            }
            // Block children are wrapped here in their element name; the block itself writes only
            // the content inside it.
            if (this.description != null)
            {
                // This start tag pairs with the step-in in ReadFromXml, which moves past it before
                // handing over to the block.
                writer.WriteStartElement("DESCRIPTION");
                this.description.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.rationale != null)
            {
                writer.WriteStartElement("RATIONALE");
                this.rationale.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.dependencies != null)
            {
                writer.WriteStartElement("DEPENDENCIES");
                this.dependencies.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.useCase != null)
            {
                writer.WriteStartElement("USE-CASE");
                this.useCase.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.conflicts != null)
            {
                writer.WriteStartElement("CONFLICTS");
                this.conflicts.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.supportingMaterial != null)
            {
                writer.WriteStartElement("SUPPORTING-MATERIAL");
                this.supportingMaterial.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.remark != null)
            {
                writer.WriteStartElement("REMARK");
                this.remark.WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The variation point is also wrapped here, while ReadFromXml gives it the reader
            // still on this start tag.
            if (this.variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes this class's attributes after the base class writes its own.
        /// </summary>
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            // Empty or null SI writes no attribute, and reading that back yields null.
            if (!string.IsNullOrEmpty(this.si))
            {
                writer.WriteAttributeString("SI", this.si);
            }

            if (!string.IsNullOrEmpty(this.view))
            {
                writer.WriteAttributeString("VIEW", this.view);
            }

            // Only Break and NoBreak are written; any other value writes no BREAK attribute, which
            // reads back as default(ChapterEnumBreakEnum).
            switch (this.break_)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }

            // Same rule for Keep and NoKeep; other values are left out and read back as
            // default(KeepWithPreviousEnum).
            switch (this.keepWithPrevious)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
        }
        #endregion
    }
}
