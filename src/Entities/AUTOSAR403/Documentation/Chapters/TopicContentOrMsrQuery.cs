/*
 * Holds a block of documentation content as twelve typed lists of child elements plus one ordered
 * mixed-content list, and connects those lists to XML and to object persistence. Callers reach
 * each typed list through a descriptor property that is built on first use and cached. Each
 * descriptor receives a getter for its backing list, a factory that creates a child owned by a
 * given element, and an accessor for the shared MixedContent descriptor. ReadFromXml empties the
 * twelve lists, then sends each child element to a list chosen by tag name, while WriteToXml
 * writes the base content and then replays only the mixed-content list. In the persistence block
 * each of the thirteen list fields has a slot number, offset by ARObject's field count, and every
 * accessor, switch and registry entry must use the same numbering.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
#pragma warning disable 1591


	#region Imports

    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Linq;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Collections;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.CrossReference;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.MetaModel;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Provide;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Constraint;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

	#endregion Imports


	#region Files

	#region File Documentation/Chapters/TopicContentOrMsrQuery.cs

	
	#region Persistent class TopicContentOrMsrQuery
    /// <summary>
    /// 
    /// </summary>
    /// <remarks>
    /// Class:   TopicContentOrMsrQuery
    /// Package: M2::MSR::Documentation::Chapters
    /// Note:    Auxiliary class that enables grouping the content of a
    /// <br />topic and/or a MSR-QUERY.
    /// </remarks>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextID(101, 100, 203)]
    public class TopicContentOrMsrQuery 
        : ARObject
        , ITopicContentOrMsrQuery
    {
        #region Fields

        /// <summary>
        /// Count of persistent fields owned by ancestors, read from ARObject in the static
        /// constructor. Every local slot number in this class is added to it to get the absolute
        /// field number, so with an inherited count of 4 the defList field is field 4 and verbatim
        /// is field 16.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 13 in the static constructor, matching the thirteen entries registered there.
        /// Adding or removing a persistent list field means changing this value, the registry array
        /// size, both switches, the accessor constants and OpenAccessEnhancedGetManagedFieldCount
        /// together.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// 
        /// </summary>
        private IMixedContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// 
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>(); 

        #region Fields from IMsrQueryP1

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IMsrQueryP1> msrQueryP1Descriptor;

        /// <summary>
        /// Backing list for MsrQueryP1 children, persistent slot 6. It starts as an empty list, so
        /// a newly constructed detached object gives its descriptor and ReadFromXml's Clear call a
        /// real list rather than null.
        /// </summary>
        private IList<MsrQueryP1> msrQueryP1 = new List<MsrQueryP1>();

        #endregion Fields from IMsrQueryP1

        #region Fields from IMultiLanguageParagraph

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IMultiLanguageParagraph> pDescriptor;

        /// <summary>
        /// Backing list for P children, slot 8, holding the concrete MultiLanguageParagraph class.
        /// The P descriptor exposes IMultiLanguageParagraph, and it reads this list through
        /// OpenAccessEnhancedGetp rather than through the field directly.
        /// </summary>
        private IList<MultiLanguageParagraph> p = new List<MultiLanguageParagraph>();

        #endregion Fields from IMultiLanguageParagraph

        #region Fields from IMultiLanguageVerbatim

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IMultiLanguageVerbatim> verbatimDescriptor;

        /// <summary>
        /// Verbatim list, slot 12 and the last slot. Slots follow the alphabetical order of the
        /// field names, not the order of the declarations here, which is why mixedContent, declared
        /// first, gets slot 5 while defList gets slot 0.
        /// </summary>
        private IList<MultiLanguageVerbatim> verbatim = new List<MultiLanguageVerbatim>();

        #endregion Fields from IMultiLanguageVerbatim

        #region Fields from IList

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IList> listDescriptor;

        /// <summary>
        /// Slot 4. The element type List is the documentation entity class, not
        /// System.Collections.Generic.List&lt;T&gt;; only the outer new List&lt;List&gt;() is the
        /// generic collection. IList in the descriptor type is likewise the entity interface,
        /// because System.Collections is not imported.
        /// </summary>
        private IList<List> list = new List<List>();

        #endregion Fields from IList

        #region Fields from IDefList

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IDefList> defListDescriptor;

        /// <summary>
        /// Backing list for DefList children, slot 0, the first in the alphabetical numbering. Its
        /// absolute field number is therefore equal to the inherited count itself.
        /// </summary>
        private IList<DefList> defList = new List<DefList>();

        #endregion Fields from IDefList

        #region Fields from ILabeledList

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<ILabeledList> labeledListDescriptor;

        /// <summary>
        /// LabeledList children, slot 3, filled from LABELED-LIST elements during ReadFromXml.
        /// </summary>
        private IList<LabeledList> labeledList = new List<LabeledList>();

        #endregion Fields from ILabeledList

        #region Fields from IMlFormula

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IMlFormula> formulaDescriptor;

        /// <summary>
        /// Formula children, slot 2. The list stores the concrete MlFormula class, while the
        /// descriptor is typed on IMlFormula, and the factory in the Formula property bridges the
        /// two.
        /// </summary>
        private IList<MlFormula> formula = new List<MlFormula>();

        #endregion Fields from IMlFormula

        #region Fields from IMlFigure

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IMlFigure> figureDescriptor;

        /// <summary>
        /// Figure children, slot 1, filled from FIGURE elements.
        /// </summary>
        private IList<MlFigure> figure = new List<MlFigure>();

        #endregion Fields from IMlFigure

        #region Fields from INote

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<INote> noteDescriptor;

        /// <summary>
        /// Note children, slot 7, filled from NOTE elements.
        /// </summary>
        private IList<Note> note = new List<Note>();

        #endregion Fields from INote

        #region Fields from ITraceableText

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<ITraceableText> traceDescriptor;

        /// <summary>
        /// TraceableText children, slot 11. In XML they appear as TRACE elements, and the property
        /// is named Trace.
        /// </summary>
        private IList<TraceableText> trace = new List<TraceableText>();

        #endregion Fields from ITraceableText

        #region Fields from IStructuredReq

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<IStructuredReq> structuredReqDescriptor;

        /// <summary>
        /// StructuredReq children, slot 9, filled from STRUCTURED-REQ elements.
        /// </summary>
        private IList<StructuredReq> structuredReq = new List<StructuredReq>();

        #endregion Fields from IStructuredReq

        #region Fields from ITable

        /// <summary>
        /// 
        /// </summary>
        private ICreateableListDescriptor<ITable> tableDescriptor;

        /// <summary>
        /// Table children, slot 10, filled from TABLE elements.
        /// </summary>
        private IList<Table> table = new List<Table>();

        #endregion Fields from ITable
        #endregion Fields

		#region Constructors and Destructors

		/// <summary>
		/// Constructor for ORM
		/// </summary>
        [Obsolete("Only ORM purposes")]
		protected TopicContentOrMsrQuery()
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public TopicContentOrMsrQuery(BaseElement owner)
            : base(owner)
		{
		
		}

        /// <summary>
        /// Constructor
        /// </summary>
        protected TopicContentOrMsrQuery(TopicContentOrMsrQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors and Destructors

		#region Operations and Models

		#region MixedContent

		/// <summary>
		/// MixedContent
		/// </summary>
        [UncheckedGetter]
		public IMixedContentDescriptor MixedContent
		{
			// The descriptor field is not one of the registered persistent fields, so an instance
			// loaded from the database starts without a descriptor and builds one here on its
			// first access, just as a new instance does.
			get
			{
				// Null means the descriptor has not been built yet. The field is assigned only
				// inside this block, so after the first call the same descriptor is returned for
				// the life of the object.
				if (this.mixedContentDescriptor == null)
				{
                    // The delegate receives the owner as a plain object and casts it back before
                    // reading. It reads through OpenAccessEnhancedGetmixedContent, so an attached
                    // object yields the state-managed list rather than a possibly unloaded raw
                    // field.
                    MixedContentDescriptor descriptor = new MixedContentDescriptor("MixedContent", this, owner1 => OpenAccessEnhancedGetmixedContent((TopicContentOrMsrQuery)owner1), true);
					// Caching matters beyond this property: all twelve content descriptors reach
					// MixedContent through delegates that call this getter, so they share this one
					// instance.
					this.mixedContentDescriptor = descriptor;
				}

				return this.mixedContentDescriptor;
			}
		}
        #endregion MixedContent

		#region Operations

        #region DefList

        #region DefListDescriptor
        /// <summary>
        /// DefList
        /// </summary>
        public ICreateableListDescriptor<IDefList> DefList
        {
            // Same lazy pattern as MixedContent. The twelve content properties differ only in the
            // name string, the backing-list getter, the element factory and the type parameters.
            get
            {
                if (this.defListDescriptor == null)
                {
                    // A Checks instance created with its default constructor and given nothing
                    // further; each of the twelve content properties does the same.
                    CreateableListDescriptor<IDefList, DefList>.Checks checks = new CreateableListDescriptor<IDefList, DefList>.Checks();

                    // Arguments in order: the name, this owner, a getter that reads the backing
                    // list through the enhanced accessor, a factory that builds a DefList owned by
                    // the element it receives, the checks, a flag, a delegate returning the
                    // owner's MixedContent descriptor, and the integers 0 and 255, which are
                    // identical in all twelve descriptors.
                    CreateableListDescriptor<IDefList, DefList> descriptor = new CreateableListDescriptor<IDefList, DefList>("DefList", this, o => OpenAccessEnhancedGetdefList((TopicContentOrMsrQuery)o), o => new DefList((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.defListDescriptor = descriptor;
                }

                return this.defListDescriptor;
            }
        }

        #endregion DefListDescriptor
        #endregion DefList

        #region Figure

        #region FigureDescriptor
        /// <summary>
        /// Figure
        /// </summary>
        public ICreateableListDescriptor<IMlFigure> Figure
        {
            get
            {
                // Built on the first read of Figure, for example the Figure.Clear() call in
                // ReadFromXml, so a freshly constructed object allocates none of these descriptors
                // until something touches them.
                if (this.figureDescriptor == null)
                {
                    CreateableListDescriptor<IMlFigure, MlFigure>.Checks checks = new CreateableListDescriptor<IMlFigure, MlFigure>.Checks();

                    // The factory casts its argument to BaseElement and passes it as the owner of
                    // the new MlFigure. The interface type exposed to callers and the concrete
                    // type stored in the list are therefore both given as type parameters.
                    CreateableListDescriptor<IMlFigure, MlFigure> descriptor = new CreateableListDescriptor<IMlFigure, MlFigure>("Figure", this, o => OpenAccessEnhancedGetfigure((TopicContentOrMsrQuery)o), o => new MlFigure((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.figureDescriptor = descriptor;
                }

                return this.figureDescriptor;
            }
        }

        #endregion FigureDescriptor
        #endregion Figure

        #region Formula

        #region FormulaDescriptor
        /// <summary>
        /// Formula
        /// </summary>
        public ICreateableListDescriptor<IMlFormula> Formula
        {
            get
            {
                // The descriptor name is "Formula", but ReadFromXml matches the tag FORMULA. These
                // are separate spellings, so renaming one does not change the other.
                if (this.formulaDescriptor == null)
                {
                    CreateableListDescriptor<IMlFormula, MlFormula>.Checks checks = new CreateableListDescriptor<IMlFormula, MlFormula>.Checks();

                    // As with the other descriptors, the getter delegate goes through
                    // OpenAccessEnhancedGetformula. When a state manager is attached and the field
                    // is not loaded, a read through the descriptor can therefore trigger a fetch
                    // for slot 2.
                    CreateableListDescriptor<IMlFormula, MlFormula> descriptor = new CreateableListDescriptor<IMlFormula, MlFormula>("Formula", this, o => OpenAccessEnhancedGetformula((TopicContentOrMsrQuery)o), o => new MlFormula((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.formulaDescriptor = descriptor;
                }

                return this.formulaDescriptor;
            }
        }

        #endregion FormulaDescriptor
        #endregion Formula

        #region LabeledList

        #region LabeledListDescriptor
        /// <summary>
        /// LabeledList
        /// </summary>
        public ICreateableListDescriptor<ILabeledList> LabeledList
        {
            get
            {
                // Lazily created like the others; a second read of LabeledList returns the cached
                // object instead of building a new one.
                if (this.labeledListDescriptor == null)
                {
                    CreateableListDescriptor<ILabeledList, LabeledList>.Checks checks = new CreateableListDescriptor<ILabeledList, LabeledList>.Checks();

                    // Each delegate casts its object argument to TopicContentOrMsrQuery, so this
                    // descriptor works only with instances of this class or a subclass.
                    CreateableListDescriptor<ILabeledList, LabeledList> descriptor = new CreateableListDescriptor<ILabeledList, LabeledList>("LabeledList", this, o => OpenAccessEnhancedGetlabeledList((TopicContentOrMsrQuery)o), o => new LabeledList((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.labeledListDescriptor = descriptor;
                }

                return this.labeledListDescriptor;
            }
        }

        #endregion LabeledListDescriptor
        #endregion LabeledList

        #region List

        #region ListDescriptor
        /// <summary>
        /// List
        /// </summary>
        public ICreateableListDescriptor<IList> List
        {
            get
            {
                // Built once per instance, for example by the List.Clear() call at the start of
                // ReadFromXml.
                if (this.listDescriptor == null)
                {
                    CreateableListDescriptor<IList, List>.Checks checks = new CreateableListDescriptor<IList, List>.Checks();

                    // new List((BaseElement)o) constructs the entity class List, owned by the
                    // given element. It is distinct from the generic collection that holds the
                    // entries.
                    CreateableListDescriptor<IList, List> descriptor = new CreateableListDescriptor<IList, List>("List", this, o => OpenAccessEnhancedGetlist((TopicContentOrMsrQuery)o), o => new List((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.listDescriptor = descriptor;
                }

                return this.listDescriptor;
            }
        }

        #endregion ListDescriptor
        #endregion List

        #region MsrQueryP1

        #region MsrQueryP1Descriptor
        /// <summary>
        /// MsrQueryP1
        /// </summary>
        public ICreateableListDescriptor<IMsrQueryP1> MsrQueryP1
        {
            get
            {
                // Backs the MSR-QUERY-P-1 branch of ReadFromXml, which appends through this
                // descriptor's AddNew.
                if (this.msrQueryP1Descriptor == null)
                {
                    CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>.Checks checks = new CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>.Checks();

                    // The element name string is "MsrQueryP1", while the XML tag is MSR-QUERY-P-1.
                    // Only the tag is compared during reading.
                    CreateableListDescriptor<IMsrQueryP1, MsrQueryP1> descriptor = new CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>("MsrQueryP1", this, o => OpenAccessEnhancedGetmsrQueryP1((TopicContentOrMsrQuery)o), o => new MsrQueryP1((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.msrQueryP1Descriptor = descriptor;
                }

                return this.msrQueryP1Descriptor;
            }
        }

        #endregion MsrQueryP1Descriptor
        #endregion MsrQueryP1

        #region Note

        #region NoteDescriptor
        /// <summary>
        /// Note
        /// </summary>
        public ICreateableListDescriptor<INote> Note
        {
            get
            {
                // Same caching as the sibling properties; noteDescriptor is assigned only inside
                // this block.
                if (this.noteDescriptor == null)
                {
                    CreateableListDescriptor<INote, Note>.Checks checks = new CreateableListDescriptor<INote, Note>.Checks();

                    // Its factory builds a Note owned by the given element; the list read by the
                    // getter is the one at slot 7.
                    CreateableListDescriptor<INote, Note> descriptor = new CreateableListDescriptor<INote, Note>("Note", this, o => OpenAccessEnhancedGetnote((TopicContentOrMsrQuery)o), o => new Note((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.noteDescriptor = descriptor;
                }

                return this.noteDescriptor;
            }
        }

        #endregion NoteDescriptor
        #endregion Note

        #region P

        #region PDescriptor
        /// <summary>
        /// P
        /// </summary>
        public ICreateableListDescriptor<IMultiLanguageParagraph> P
        {
            get
            {
                // P is read first in the mixed-content sense only by document order: in
                // ReadFromXml it is just one of twelve cases, with no priority over the others.
                if (this.pDescriptor == null)
                {
                    CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>.Checks checks = new CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>.Checks();

                    // Descriptor for paragraphs. Its getter reads slot 8 through
                    // OpenAccessEnhancedGetp, and its factory builds MultiLanguageParagraph
                    // instances.
                    CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph> descriptor = new CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>("P", this, o => OpenAccessEnhancedGetp((TopicContentOrMsrQuery)o), o => new MultiLanguageParagraph((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.pDescriptor = descriptor;
                }

                return this.pDescriptor;
            }
        }

        #endregion PDescriptor
        #endregion P

        #region StructuredReq

        #region StructuredReqDescriptor
        /// <summary>
        /// StructuredReq
        /// </summary>
        public ICreateableListDescriptor<IStructuredReq> StructuredReq
        {
            get
            {
                // Lazy descriptor for StructuredReq; it is first built during reading when
                // ReadFromXml clears it.
                if (this.structuredReqDescriptor == null)
                {
                    CreateableListDescriptor<IStructuredReq, StructuredReq>.Checks checks = new CreateableListDescriptor<IStructuredReq, StructuredReq>.Checks();

                    // The name "StructuredReq" pairs with the tag STRUCTURED-REQ in ReadFromXml
                    // and with "StructuredReq" in the registry entry at index 9.
                    CreateableListDescriptor<IStructuredReq, StructuredReq> descriptor = new CreateableListDescriptor<IStructuredReq, StructuredReq>("StructuredReq", this, o => OpenAccessEnhancedGetstructuredReq((TopicContentOrMsrQuery)o), o => new StructuredReq((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.structuredReqDescriptor = descriptor;
                }

                return this.structuredReqDescriptor;
            }
        }

        #endregion StructuredReqDescriptor
        #endregion StructuredReq

        #region Table

        #region TableDescriptor
        /// <summary>
        /// Table
        /// </summary>
        public ICreateableListDescriptor<ITable> Table
        {
            get
            {
                // Table descriptor, built once and reused.
                if (this.tableDescriptor == null)
                {
                    CreateableListDescriptor<ITable, Table>.Checks checks = new CreateableListDescriptor<ITable, Table>.Checks();

                    // The factory builds a Table owned by the given element; the getter reads slot
                    // 10 via OpenAccessEnhancedGettable.
                    CreateableListDescriptor<ITable, Table> descriptor = new CreateableListDescriptor<ITable, Table>("Table", this, o => OpenAccessEnhancedGettable((TopicContentOrMsrQuery)o), o => new Table((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.tableDescriptor = descriptor;
                }

                return this.tableDescriptor;
            }
        }

        #endregion TableDescriptor
        #endregion Table

        #region Trace

        #region TraceDescriptor
        /// <summary>
        /// Trace
        /// </summary>
        public ICreateableListDescriptor<ITraceableText> Trace
        {
            get
            {
                // Trace descriptor; the backing elements are TraceableText, not a type named
                // Trace.
                if (this.traceDescriptor == null)
                {
                    CreateableListDescriptor<ITraceableText, TraceableText>.Checks checks = new CreateableListDescriptor<ITraceableText, TraceableText>.Checks();

                    // The descriptor's interface parameter is ITraceableText and its concrete
                    // parameter is TraceableText; the factory constructs the latter.
                    CreateableListDescriptor<ITraceableText, TraceableText> descriptor = new CreateableListDescriptor<ITraceableText, TraceableText>("Trace", this, o => OpenAccessEnhancedGettrace((TopicContentOrMsrQuery)o), o => new TraceableText((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.traceDescriptor = descriptor;
                }

                return this.traceDescriptor;
            }
        }

        #endregion TraceDescriptor
        #endregion Trace

        #region Verbatim

        #region VerbatimDescriptor
        /// <summary>
        /// Verbatim
        /// </summary>
        public ICreateableListDescriptor<IMultiLanguageVerbatim> Verbatim
        {
            get
            {
                // Verbatim descriptor, built on first access and cached in verbatimDescriptor.
                if (this.verbatimDescriptor == null)
                {
                    CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks checks = new CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks();

                    // Getter reads slot 12 through OpenAccessEnhancedGetverbatim; the factory
                    // builds MultiLanguageVerbatim owned by the given element.
                    CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim> descriptor = new CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>("Verbatim", this, o => OpenAccessEnhancedGetverbatim((TopicContentOrMsrQuery)o), o => new MultiLanguageVerbatim((BaseElement)o), checks, true, o => ((TopicContentOrMsrQuery)o).MixedContent, 0, 255);
                    this.verbatimDescriptor = descriptor;
                }

                return this.verbatimDescriptor;
            }
        }

        #endregion VerbatimDescriptor
        #endregion Verbatim

        #region CreateElementForCopy

        /// <summary>
        /// Creates a new element for the given
        /// <paramref name="newOwner"/>. If the
        /// source element for this copy has had its short name pattern
        /// identified <paramref name="copyProtocol"/> will contain corresponding replacement values
        /// </summary>
        /// <param name="newOwner">Owner for the new element</param>
        /// <param name="copyProtocol">Protocol containing the shortname pattern replacement values</param>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new object built by the protected copy constructor, whose body adds
            // nothing to the base call. The copy's runtime type is TopicContentOrMsrQuery, so a
            // subclass that does not override this method would receive an instance of this class.
            return new TopicContentOrMsrQuery(this, newOwner, copyProtocol);
        }
        #endregion CreateElementForCopy

		#region ReadFromXml

        /// <summary>
        /// Reads class TopicContentOrMsrQuery from XML.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Empties each of the twelve typed lists through its descriptor before reading, so
            // reading into an existing object replaces that content instead of appending to it.
            // Touching each property also builds its descriptor if that has not happened yet.
            this.MsrQueryP1.Clear();			this.P.Clear();			this.Verbatim.Clear();			this.List.Clear();			this.DefList.Clear();			this.LabeledList.Clear();			this.Formula.Clear();			this.Figure.Clear();			this.Note.Clear();			this.Trace.Clear();			this.StructuredReq.Clear();			this.Table.Clear(); 

            // The reader is expected to be on the first child element when this is called. Reading
            // continues only while the current node is an element, so an end tag or any other node
            // type ends the method and leaves the reader there.
            while (reader.NodeType == XmlNodeType.Element)
            {
                // Dispatch uses LocalName, so a namespace prefix on a tag does not change which
                // list receives the element.
                switch (reader.LocalName)
                {
                    // Each case follows one pattern: AddNew appends a child created by the
                    // descriptor's factory, the cast to ARObject reaches the child's XML reading
                    // method, and SkipOutToNext is then called so the next loop test sees the
                    // following node.
                    case "MSR-QUERY-P-1":
                        {
                            ((ARObject)this.MsrQueryP1.AddNew()).ReadFromXml(reader);
                            // Without this step, the next loop test would depend entirely on where
                            // the child's reader left the reader, and the same element could be
                            // examined again.
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // Elements may arrive in any order and may repeat. For input P, LIST, P the P
                    // list ends with two entries and the List list with one, each list keeping the
                    // document order of its own entries.
                    case "P":
                        {
                            ((ARObject)this.P.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // VERBATIM elements go to the Verbatim list, whose factory builds
                    // MultiLanguageVerbatim instances.
                    case "VERBATIM":
                        {
                            ((ARObject)this.Verbatim.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // A LIST tag appends an entity List through the List descriptor; the case
                    // labels are compared case-sensitively, so a lower-case tag would fall to
                    // default.
                    case "LIST":
                        {
                            ((ARObject)this.List.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // DEF-LIST and LABELED-LIST are separate cases with separate lists, although
                    // both hold list-like content.
                    case "DEF-LIST":
                        {
                            ((ARObject)this.DefList.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    case "LABELED-LIST":
                        {
                            ((ARObject)this.LabeledList.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // FORMULA and FIGURE go to the lists typed on MlFormula and MlFigure
                    // respectively.
                    case "FORMULA":
                        {
                            ((ARObject)this.Formula.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    case "FIGURE":
                        {
                            ((ARObject)this.Figure.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // NOTE appends a Note; it follows the same add, read and skip sequence as
                    // every other case.
                    case "NOTE":
                        {
                            ((ARObject)this.Note.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // The TRACE tag fills the list exposed through the Trace property, which holds
                    // TraceableText.
                    case "TRACE":
                        {
                            ((ARObject)this.Trace.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // STRUCTURED-REQ appends a StructuredReq child.
                    case "STRUCTURED-REQ":
                        {
                            ((ARObject)this.StructuredReq.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    // TABLE is the last recognised tag. Together these cases match the twelve
                    // lists cleared at the start, one tag per list.
                    case "TABLE":
                        {
                            ((ARObject)this.Table.AddNew()).ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        }
                    default:
                        // An unrecognised local name ends reading without consuming that element,
                        // so the reader stays on it for the caller. Content read before it is
                        // kept: for P, X, TABLE only the P is read, and TABLE is not reached by
                        // this loop.
                        return;
                }
            }
        }

		#endregion ReadFromXml

		#region WriteToXml

        /// <summary>
        /// Writes the class TopicContentOrMsrQuery to XML.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base class writes first, so anything ARObject emits comes before the content
            // elements.
            base.WriteToXml(writer);
            // Guards against the enhanced getter returning null, which the setter permits. An
            // empty list passes this check and writes nothing further.
            if (OpenAccessEnhancedGetmixedContent(this) != null)
            {
                // Only the mixed-content list is walked; the twelve typed lists are not iterated
                // here. The output order is therefore the order of the mixed-content entries, not
                // grouped by kind.
                foreach (MixedContentElement element in OpenAccessEnhancedGetmixedContent(this))
                {
                    // An element whose ArAttribute equals "MixedContent" exactly is written
                    // without an enclosing tag, so its content goes straight into the parent.
                    // Every other element is wrapped in a tag named by XmlElementName(). The
                    // comparison is ordinal and case-sensitive.
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    // Writes the element's content in both cases; only the presence of the wrapper
                    // differs.
                    XmlReaderHelper.WriteMixedContent(element, writer);
                    // The same test is repeated so that start and end tags stay paired: each
                    // wrapper opened above is closed here, and no end tag is written without a
                    // matching start.
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

		#endregion WriteToXml

		#endregion Operations

		#region Database

		#region ORMapping
		#region OpenAccessEnhanced
        /// <summary>
		/// Enhanced version of the getter for the field <code>defList</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<DefList> OpenAccessEnhancedGetdefList(TopicContentOrMsrQuery owner)
		{
            // When no state manager is attached, the object is detached and the method returns its
            // own field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // defList is slot 0, so its absolute number is the inherited count itself. With 4
                // inherited fields that gives 4, the number the setter, both switches and registry
                // index 0 must also produce.
                int absoluteIndex =  0 + OpenAccessEnhancedInheritedFieldCount;
                // The manager is consulted only while the field is not loaded; once it is loaded,
                // the raw field is returned without another manager call.
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    // The current field value is passed along with the slot, and the result is
                    // cast back to the list type, so the manager must supply an IList<DefList> for
                    // this slot.
                    return ((IList<DefList>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.defList)));
                }
            }
            return owner.defList;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>defList</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdefList(TopicContentOrMsrQuery owner, IList<DefList> value)
		{
            // The setter has two paths that depend on whether the object is attached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // When attached, the change goes to SetObjectField with both the old and new
                // lists, and the method returns without assigning the field itself.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.defList, value);
                return;
            }
			// Only a detached object assigns the field directly; a null value is accepted here as
			// well.
			owner.defList = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>figure</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MlFigure> OpenAccessEnhancedGetfigure(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Figure is slot 1: with 4 inherited fields, 1 + 4 = 5.
                int absoluteIndex =  1 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    // Asks the manager for figure's value at slot 1 plus the inherited count,
                    // passing the current list; the cast expects an IList<MlFigure>.
                    return ((IList<MlFigure>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.figure)));
                }
            }
            return owner.figure;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>figure</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfigure(TopicContentOrMsrQuery owner, IList<MlFigure> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Uses the same absolute number as the getter, 1 plus the inherited count, so
                // reads and writes address the same managed field.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.figure, value);
                return;
            }
			owner.figure = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>formula</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MlFormula> OpenAccessEnhancedGetformula(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Formula is slot 2; ReplaceField and ProvideField handle it in case 2.
                int absoluteIndex =  2 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<MlFormula>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.formula)));
                }
            }
            return owner.formula;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>formula</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetformula(TopicContentOrMsrQuery owner, IList<MlFormula> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // An attached object routes the new formula list through the manager, and the raw
                // field is not written on this path.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.formula, value);
                return;
            }
			owner.formula = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>labeledList</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<LabeledList> OpenAccessEnhancedGetlabeledList(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // LabeledList is slot 3, so with 4 inherited fields its absolute number is 7.
                int absoluteIndex =  3 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<LabeledList>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.labeledList)));
                }
            }
            return owner.labeledList;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>labeledList</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlabeledList(TopicContentOrMsrQuery owner, IList<LabeledList> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Writes through the manager at slot 3 plus the inherited count, matching the
                // getter above.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.labeledList, value);
                return;
            }
			owner.labeledList = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>list</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<List> OpenAccessEnhancedGetlist(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Slot 4 for the entity List collection; registry index 4 is registered as "List".
                int absoluteIndex =  4 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<List>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.list)));
                }
            }
            return owner.list;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>list</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlist(TopicContentOrMsrQuery owner, IList<List> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // The manager receives owner.list as the old value and value as the new one.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.list, value);
                return;
            }
			owner.list = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>mixedContent</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // mixedContent is slot 5 although it is declared first, because numbering follows
                // alphabetical field names. WriteToXml reads the list through this getter twice
                // per call.
                int absoluteIndex =  5 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<MixedContentElement>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.mixedContent)));
                }
            }
            return owner.mixedContent;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>mixedContent</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmixedContent(TopicContentOrMsrQuery owner, IList<MixedContentElement> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Setting mixedContent on an attached object goes through the manager at slot 5
                // plus the inherited count.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
                return;
            }
			// A detached object takes the new list as is, including null, which WriteToXml then
			// skips.
			owner.mixedContent = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>msrQueryP1</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MsrQueryP1> OpenAccessEnhancedGetmsrQueryP1(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // MsrQueryP1 is slot 6: with 4 inherited fields the absolute number is 10.
                int absoluteIndex =  6 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<MsrQueryP1>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.msrQueryP1)));
                }
            }
            return owner.msrQueryP1;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>msrQueryP1</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmsrQueryP1(TopicContentOrMsrQuery owner, IList<MsrQueryP1> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Same slot 6 offset as the getter; the two must stay equal.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.msrQueryP1, value);
                return;
            }
			owner.msrQueryP1 = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>note</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<Note> OpenAccessEnhancedGetnote(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Note is slot 7.
                int absoluteIndex =  7 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<Note>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.note)));
                }
            }
            return owner.note;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>note</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnote(TopicContentOrMsrQuery owner, IList<Note> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Writes the note list through the manager at slot 7 plus the inherited count.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.note, value);
                return;
            }
			owner.note = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>p</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MultiLanguageParagraph> OpenAccessEnhancedGetp(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // p is slot 8, registered under the name "P" at index 8.
                int absoluteIndex =  8 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<MultiLanguageParagraph>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.p)));
                }
            }
            return owner.p;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>p</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetp(TopicContentOrMsrQuery owner, IList<MultiLanguageParagraph> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // An attached object's p change is delegated to the manager; the field is not
                // assigned on that path.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.p, value);
                return;
            }
			owner.p = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>structuredReq</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<StructuredReq> OpenAccessEnhancedGetstructuredReq(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // StructuredReq is slot 9.
                int absoluteIndex =  9 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<StructuredReq>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.structuredReq)));
                }
            }
            return owner.structuredReq;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>structuredReq</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstructuredReq(TopicContentOrMsrQuery owner, IList<StructuredReq> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Manager write at slot 9 plus the inherited count.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.structuredReq, value);
                return;
            }
			owner.structuredReq = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>table</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<Table> OpenAccessEnhancedGettable(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Table is slot 10: with 4 inherited fields, 10 + 4 = 14, and ReplaceField(14)
                // maps back to case 10.
                int absoluteIndex =  10 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<Table>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.table)));
                }
            }
            return owner.table;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>table</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettable(TopicContentOrMsrQuery owner, IList<Table> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Writes the table list at slot 10 plus the inherited count.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.table, value);
                return;
            }
			owner.table = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>trace</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<TraceableText> OpenAccessEnhancedGettrace(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Trace is slot 11.
                int absoluteIndex =  11 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<TraceableText>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.trace)));
                }
            }
            return owner.trace;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>trace</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettrace(TopicContentOrMsrQuery owner, IList<TraceableText> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Manager write for trace at slot 11 plus the inherited count.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner.trace, value);
                return;
            }
			owner.trace = value;
		}
        /// <summary>
		/// Enhanced version of the getter for the field <code>verbatim</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <returns>The value of the persistent field.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MultiLanguageVerbatim> OpenAccessEnhancedGetverbatim(TopicContentOrMsrQuery owner)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Verbatim is slot 12, the highest local slot;
                // OpenAccessEnhancedGetManagedFieldCount returns 13 plus the inherited count, one
                // past it.
                int absoluteIndex =  12 + OpenAccessEnhancedInheritedFieldCount;
                if (!pcStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex))
                {
                    return ((IList<MultiLanguageVerbatim>)(pcStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, absoluteIndex, owner.verbatim)));
                }
            }
            return owner.verbatim;
		}
		/// <summary>
		/// Enhanced version of the setter for the field <code>verbatim</code> .
		/// </summary>
		/// <param name="owner">The owner of the persistent field.</param>
		/// <param name="value">The new value of the persisten field.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetverbatim(TopicContentOrMsrQuery owner, IList<MultiLanguageVerbatim> value)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = owner.OpenAccessEnhancedStateManager;
            if (pcStateManager != null)
            {
                // Writes verbatim at slot 12 plus the inherited count, the last absolute number
                // owned by this class.
                pcStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner.verbatim, value);
                return;
            }
			owner.verbatim = value;
		}
		/// <summary>
		/// OpenAccessEnhancedReplaceField method.
		/// </summary>
		/// <param name="fieldNumber">Field ID</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
            // Receives an absolute field number; the manager reference is read once and used for
            // whichever case is chosen.
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = OpenAccessEnhancedStateManager;
            // Subtracting the inherited count turns the absolute number back into a local slot:
            // with 4 inherited fields, 14 - 4 = 10 selects table. A number inside the inherited
            // range gives a negative slot and falls through to default.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount){case 0:
    this.defList = ((IList<DefList>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 1:
    this.figure = ((IList<MlFigure>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 2:
    this.formula = ((IList<MlFormula>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 3:
    this.labeledList = ((IList<LabeledList>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 4:
    this.list = ((IList<List>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 5:
    // Case 5 replaces mixedContent, the list WriteToXml serialises, using the value the manager
    // supplies.
    this.mixedContent = ((IList<MixedContentElement>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 6:
    this.msrQueryP1 = ((IList<MsrQueryP1>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 7:
    this.note = ((IList<Note>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 8:
    this.p = ((IList<MultiLanguageParagraph>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 9:
    this.structuredReq = ((IList<StructuredReq>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 10:
    this.table = ((IList<Table>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 11:
    this.trace = ((IList<TraceableText>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            case 12:
    this.verbatim = ((IList<MultiLanguageVerbatim>)(pcStateManager.ReplacingObjectField(this, fieldNumber)));break;
            default:
    // Any slot outside 0 to 12 belongs to an ancestor, so the base class resolves it.
    base.OpenAccessEnhancedReplaceField(fieldNumber);break;
}
		}
		/// <summary>
		/// OpenAccessEnhancedProvideField method.
		/// </summary>
		/// <param name="fieldNumber">Field ID</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
            Telerik.OpenAccess.SPI.dataobjects.StateManager pcStateManager = this.OpenAccessEnhancedStateManager;
            // Mirrors ReplaceField with the same slot arithmetic and case order, but hands the
            // current field value to the manager instead of taking a new one.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount){case 0:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.defList);break;
            case 1:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.figure);break;
            case 2:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.formula);break;
            case 3:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.labeledList);break;
            case 4:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.list);break;
            case 5:
        // Case 5 provides the current mixedContent list.
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);break;
            case 6:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.msrQueryP1);break;
            case 7:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.note);break;
            case 8:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.p);break;
            case 9:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.structuredReq);break;
            case 10:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.table);break;
            case 11:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.trace);break;
            case 12:
        pcStateManager.ProvidedObjectField(this, fieldNumber, this.verbatim);break;
            default:
        // Fields that are not this class's go to the base implementation, exactly as in
        // ReplaceField.
        base.OpenAccessEnhancedProvideField(fieldNumber);break;
}
		}
        /// <summary>
		/// OpenAccessEnhancedCreateInstance method.
		/// </summary>
		/// <returns>OpenAccessEnhancedCreateInstance object.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the protected parameterless constructor, so the instance has no owner; this
			// method is passed to RegisterType below as the creation delegate.
			return new TopicContentOrMsrQuery();
		}
		/// <summary>
		/// Initializes the registry for persistent descriptions and fields.
		/// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static TopicContentOrMsrQuery()
		{
            // 13 equals the number of entries registered below and the number of cases in each
            // switch.
            OpenAccessEnhancedSlotCount = 13;
            // The inherited count comes from ARObject, the same type passed as pcBaseType below,
            // so the slot offsets and the registered base type agree.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array index equals the local slot number, so the order must match the switch
            // cases and the constants in the accessors.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] pcTempFieldArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[13];
            // Each field is located by name through reflection with NonPublic | Instance. Renaming
            // a private field without updating its string here would make GetField return null for
            // that entry.
            pcTempFieldArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("defList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DefList");
            pcTempFieldArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("figure", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Figure");
            pcTempFieldArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("formula", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Formula");
            pcTempFieldArray[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("labeledList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "LabeledList");
            pcTempFieldArray[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("list", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "List");
            // Index 5 registers mixedContent under "MixedContent", the same string used as the
            // MixedContent descriptor's name and compared against ArAttribute in WriteToXml.
            pcTempFieldArray[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("mixedContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MixedContent");
            pcTempFieldArray[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("msrQueryP1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MsrQueryP1");
            pcTempFieldArray[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("note", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Note");
            // The field p is registered as "P"; the final argument of each entry is the
            // capitalised name, while the reflection lookup uses the field's exact name.
            pcTempFieldArray[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("p", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "P");
            pcTempFieldArray[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("structuredReq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "StructuredReq");
            pcTempFieldArray[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("table", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Table");
            pcTempFieldArray[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("trace", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Trace");
            // Index 12 is the last of the thirteen entries, for verbatim.
            pcTempFieldArray[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TopicContentOrMsrQuery).GetField("verbatim", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Verbatim");
            System.Type pcBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            // The inherited type is null, while the base type is ARObject; both are passed
            // unchanged to RegisterType.
            System.Type pcInheritedType = null;
            // Registration ties together the type, the field table, ARObject as base type and the
            // creation delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TopicContentOrMsrQuery), pcInheritedType, pcTempFieldArray, pcBaseType, OpenAccessEnhancedCreateInstance);
		}
        /// <summary>
		/// Special field enhanced method for counting the fields.
		/// </summary>
		/// <returns>Total Count</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The total number of managed fields for this class and its ancestors: with 4
			// inherited fields it returns 17. The 'new' modifier hides ARObject's static version,
			// and this class itself calls ARObject's version to get its own offset.
			return 13 + OpenAccessEnhancedInheritedFieldCount;
		}
        /// <summary>
		/// OpenAccessEnhancedNewInstance method.
		/// </summary>
		/// <param name="stateManager">State manager</param>
		/// <param name="id">object ID </param>
		/// <returns>Returns OpenAccessEnhancedNewInstance object.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
		{
			// Creates an ownerless instance through the ORM constructor rather than one tied to an
			// owner element.
			TopicContentOrMsrQuery instance = new TopicContentOrMsrQuery();
			// The state manager is attached first, and then the flags are replaced, the same order
			// as in the other overload.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			// The returned object is attached to the given manager but has no owner set by this
			// method.
			return instance;
		}
        /// <summary>
		/// OpenAccessEnhancedNewInstance method.
		/// </summary>
		/// <param name="stateManager">State manager</param>
		/// <returns>Returns OpenAccessEnhancedNewInstance object.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			// Same steps as the overload above: create, attach the manager, replace the flags.
			TopicContentOrMsrQuery instance = new TopicContentOrMsrQuery();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
       /// <summary>
	   /// OpenAccessEnhancedMemberwiseClone method.
	   /// </summary>
	   /// <returns>Returns OpenAccessEnhancedMemberwiseClone object.</returns>
       [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
       protected override object OpenAccessEnhancedMemberwiseClone() 
	   {
			// Relies entirely on the base clone, then casts the result back. No field of this
			// class is copied separately here, so the list fields hold whatever the base clone
			// gives them.
			TopicContentOrMsrQuery target = (TopicContentOrMsrQuery)(base.OpenAccessEnhancedMemberwiseClone());
            return target;
	   }
		#endregion OpenAccessEnhanced
		#endregion ORMapping
		#endregion Database

		#endregion Operations and Models

	}

	#endregion Persistent class TopicContentOrMsrQuery

	#endregion File Documentation/Chapters/TopicContentOrMsrQuery.cs


	#endregion Files

}

#pragma warning restore 1591
