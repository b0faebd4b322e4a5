namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	// .---------.
	// |         |
	// |  U M L  |
	// |         |
	// '---------'
	//  
	// UML: "tableDefinition"-Aggregation LTable BLabel
	// 

	// <-SERIALIZATION
#region Using Directives

using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core.LogicCheck;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Integration;
using torneTec.ZalmeRa.Entities.EntityFoundation.Iterators;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using System.Xml;
#endregion
	// SERIALIZATION->
	/// <summary>
	/// UML: "tableDefinition"-Aggregation LTable BLabel
	/// </summary>
	[Persistent]
	[ContextID(101, 100, 192)]
	public class Table : ARObject, ITable
	{
		#region Constructors

		/// <param name="owner"> New owner must exist (no null).</param>
		/// <exception cref="ArgumentException"> if owner is null or if owner is deleted or newOwner is not of type BaseElement.</exception>
		public Table(BaseElement owner) : base (owner)
		{
		}

		#region ORM Stuff

		/// <summary>
		/// Ctor for ORM purposes.
		/// Do not use it! 
		/// The ctor is created for OpenACCESS ORM purposes only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected Table() : base()
		{
		}

		#endregion OR-Mapper Ctor

		/// <summary>
		/// Copy constructor.
		/// Every complex element has to implement this ctor.
		/// The CopyProtocol is passed to the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement"/> ctor for the assignment of the protocol.
		/// </summary>
		/// <param name="source">Original object to copy.</param>
		/// <param name="newOwner">Owner of the managed copied object.</param>
		/// <param name="copyProtocol">The current copyProtocol.</param>
		protected Table(Table source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Factory method for copy approach.
		/// Every ContainerItem has a own implementation of this method which returns a copy of exactly this type filled with the property values of this instance.
		/// The returned object has the new owner and the assignment of the copyProtocol.
		/// </summary>
		/// <param name="newOwner">New owner of the newly created object copy.</param>
		/// <param name="copyProtocol">CopyProtocol is mandatory since it is passed to the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement"/> ctor to do the assignment of the protocol.</param>
		/// <returns>New instance.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor passes the protocol to the base class; field values are not
			// copied here.
			return new Table(this, newOwner, copyProtocol);
		}

		#endregion Constructors

		#region Attributes

		//Attr->
		//Attr<-

		#region COLSEP
		//COLSEP->
		private string colsep;
		private IPrimitiveDescriptor<string> colsepDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Colsep
		{
			get
            {
				// The descriptor is built lazily on first access and then cached, so the checks
				// and accessors are created once per instance.
				if (this.colsepDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add value type checks
					checks.AddCheckSet((owner, value) => value.StringConfirmsPattern(@"([0-1])?"));

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.colsepDescriptor = new PrimitiveDescriptor<string>("Colsep", this, owner => ((Table)owner).colsep, (owner, value) => ((Table)owner).colsep = value, checks, true, false);
				}
                return this.colsepDescriptor;
			}
		}
		//Colsep<-
		#endregion COLSEP

		#region FLOAT_
		//Float_->
		private FloatEnum float_;
		private IPrimitiveDescriptor<FloatEnum> float_Descriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<FloatEnum> Float_
		{
			get
            {
				if (this.float_Descriptor == null)
				{
					PrimitiveDescriptor<FloatEnum>.Checks checks =
						new PrimitiveDescriptor<FloatEnum>.Checks();

					// Create PrimitiveDescriptor
					this.float_Descriptor = new PrimitiveDescriptor<FloatEnum>("Float_", this, owner => ((Table)owner).float_, (owner, value) => ((Table)owner).float_ = value, checks, true, false);
				}
                return this.float_Descriptor;
			}
		}
		//Float_<-
		#endregion FLOAT_

		#region FRAME
		//Frame->
		private FrameEnum frame;
		private IPrimitiveDescriptor<FrameEnum> frameDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<FrameEnum> Frame
		{
			get
            {
				if (this.frameDescriptor == null)
				{
					PrimitiveDescriptor<FrameEnum>.Checks checks =
						new PrimitiveDescriptor<FrameEnum>.Checks();

					// Create PrimitiveDescriptor
					this.frameDescriptor = new PrimitiveDescriptor<FrameEnum>("Frame", this, owner => ((Table)owner).frame, (owner, value) => ((Table)owner).frame = value, checks, true, false);
				}
                return this.frameDescriptor;
			}
		}
		//Frame<-
		#endregion FRAME

		#region HELP_ENTRY
		//HelpEntry->
		private string helpEntry;
		private IPrimitiveDescriptor<string> helpEntryDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> HelpEntry
		{
			get
            {
				if (this.helpEntryDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.helpEntryDescriptor = new PrimitiveDescriptor<string>("HelpEntry", this, owner => ((Table)owner).helpEntry, (owner, value) => ((Table)owner).helpEntry = value, checks, true, false);
				}
                return this.helpEntryDescriptor;
			}
		}
		//HelpEntry<-
		#endregion HELP_ENTRY

		#region ORIENT
		//Orient->
		private OrientEnum orient;
		private IPrimitiveDescriptor<OrientEnum> orientDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<OrientEnum> Orient
		{
			get
            {
				if (this.orientDescriptor == null)
				{
					PrimitiveDescriptor<OrientEnum>.Checks checks =
						new PrimitiveDescriptor<OrientEnum>.Checks();

					// Create PrimitiveDescriptor
					this.orientDescriptor = new PrimitiveDescriptor<OrientEnum>("Orient", this, owner => ((Table)owner).orient, (owner, value) => ((Table)owner).orient = value, checks, true, false);
				}
                return this.orientDescriptor;
			}
		}
		//Orient<-
		#endregion ORIENT

		#region PGWIDE
		//Pgwide->
		private string pgwide;
		private IPrimitiveDescriptor<string> pgwideDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Pgwide
		{
			get
            {
				if (this.pgwideDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.pgwideDescriptor = new PrimitiveDescriptor<string>("Pgwide", this, owner => ((Table)owner).pgwide, (owner, value) => ((Table)owner).pgwide = value, checks, true, false);
				}
                return this.pgwideDescriptor;
			}
		}
		//Pgwide<-
		#endregion PGWIDE

		#region ROWSEP
		//Rowsep->
		private string rowsep;
		private IPrimitiveDescriptor<string> rowsepDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Rowsep
		{
			get
            {
				if (this.rowsepDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add value type checks
					checks.AddCheckSet((owner, value) => value.StringConfirmsPattern(@"([0-1])?"));

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.rowsepDescriptor = new PrimitiveDescriptor<string>("Rowsep", this, owner => ((Table)owner).rowsep, (owner, value) => ((Table)owner).rowsep = value, checks, true, false);
				}
                return this.rowsepDescriptor;
			}
		}
		//Rowsep<-
		#endregion ROWSEP

		#region TABSTYLE
		//Tabstyle->
		private string tabstyle;
		private IPrimitiveDescriptor<string> tabstyleDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Tabstyle
		{
			get
            {
				if (this.tabstyleDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.tabstyleDescriptor = new PrimitiveDescriptor<string>("Tabstyle", this, owner => ((Table)owner).tabstyle, (owner, value) => ((Table)owner).tabstyle = value, checks, true, false);
				}
                return this.tabstyleDescriptor;
			}
		}
		//Tabstyle<-
		#endregion TABSTYLE

		#endregion Attributes

		#region Roles

		#region TABLE-CAPTION
		//TableCaption->
		private Caption tableCaption;
		private ICreateablePropertyDescriptor<ICaption> tableCaptionDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Aggregation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Origin: ISO_193 - No description available.<br></br>
		/// UML Links:
		///	<list type="bullet">
		///		<item>
		///			Namespace LTable UML LTable BLabel | Role: tableCaption UML Tableelement BLabel | Navigability: navigable
		///		</item>
		///		<item>
		///			Namespace LTable UML LTable BLabel | Role: tableElement UML Caption BLabel | Navigability: navigable
		///		</item>
		///	</list>
		/// </remarks>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ICaption> TableCaption
		{
			get
            {
				if (this.tableCaptionDescriptor == null)
				{
                    // No checks are added, so any caption instance is accepted; the factory
                    // delegate creates a new caption owned by this table when SetNew is called.
                    CreateablePropertyDescriptor<ICaption, Caption>.Checks checks =
						new CreateablePropertyDescriptor<ICaption, Caption>.Checks();

                    // Create CreateablePropertyDescriptor
                    this.tableCaptionDescriptor = new CreateablePropertyDescriptor<ICaption, Caption>("TableCaption", this,
						owner => ((Table)owner).tableCaption,
						(owner, value) => ((Table)owner).tableCaption = value,
                        owner => new Caption(owner),
						checks, true, false);
				}
                return this.tableCaptionDescriptor;
			}
		}
		//TableCaption<-
		#endregion TABLE-CAPTION

		#region TGROUP
		//Tgroup->
		private IList<Tgroup> tgroup = new List<Tgroup>();
		private ICreateableListDescriptor<ITgroup> tgroupDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Aggregation<br></br>
		/// Multiplicity: ZeroToMany<br></br>
		/// Origin: ISO_193 - No description available.<br></br>
		/// UML Links:
		///	<list type="bullet">
		///		<item>
		///			Namespace RGLTR UML RGLTRTble BLabel | Role: informalTable UML Table BLabel | Navigability: navigable
		///		</item>
		///		<item>
		///			Namespace RGLTR UML RGLTRTble BLabel | Role: tgroup UML Tgroup BLabel | Navigability: navigable
		///		</item>
		///		<item>
		///			Namespace RGLTR UML RGLTRTble BLabel | Role: table-tgroup UML Tgroup BLabel | Navigability: navigable
		///</item>
		///		<item>
		///			Namespace UGLTE UML UGLTEble BLabel | Role: tableContent UML Tgroup BLabel | Navigability: navigable
		///		</item>
		///		<item>
		///			Namespace LTable UML LTable BLabel | Role: tableDefinition UML Tableelement BLabel | Navigability: navigable
		///		</item>
		///		<item>
		///			Namespace LTable UML LTable BLabel | Role: tgroup UML Tgroup BLabel | Navigability: navigable
		///		</item>
		///		<item>
		///			Namespace LTable UML LTable BLabel | Role: targetAreaDesign UML Table BLabel | Navigability: navigable
		///		</item>
		///	</list>
		/// </remarks>
        public ICreateableListDescriptor<ITgroup> Tgroup
        {
            get
            {
                if (this.tgroupDescriptor == null)
                {
                    CreateableListDescriptor<ITgroup, Tgroup>.Checks checks =
                        new CreateableListDescriptor<ITgroup, Tgroup>.Checks();

                    // The list descriptor declares bounds 1 to 255, so a table is expected to hold
                    // at least one and at most 255 groups; the reader and writer do not enforce
                    // this themselves.
                    this.tgroupDescriptor = new CreateableListDescriptor<ITgroup, Tgroup>("Tgroup", this, owner =>
                        ((Table)owner).tgroup, owner => new Tgroup(owner), checks, true, null,
                        /* Lowerbound */ 1, /* UpperBound */ 255);
                }

                return this.tgroupDescriptor;
            }
        }
        //Tgroup<-
		#endregion TGROUP

		#region VARIATION-POINT
		//VariationPoint->
		private VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Aggregation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Origin:  - No description available.<br></br>
		/// UML Links:
		///	<list type="bullet">
		///		<item>
		///			Namespace AUTOSAR UML VariantHandling | Role: variationPoint UML Documentation/BlockElements | Navigability: navigable
		///		</item>
		///	</list>
		/// </remarks>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
            {
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks =
						new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

					// Create CreateablePropertyDescriptor
					this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this,
						owner => ((Table)owner).variationPoint,
						(owner, value) => ((Table)owner).variationPoint = value,
                        owner => new VariationPoint(owner),
						checks, true, false);
				}
                return this.variationPointDescriptor;
			}
		}
		//VariationPoint<-
		#endregion VARIATION-POINT

		#endregion Roles

		#region Mixed Content

		//MixContent->
		//MixContent<-

		#region SI
		//Si->
		private string si;
		private IPrimitiveDescriptor<string> siDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Origin: ISO_193 - No description available.
		/// </remarks>
		/// <value>No help available!</value>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				if (this.siDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.siDescriptor = new PrimitiveDescriptor<string>("Si", this, owner => ((Table)owner).si, (owner, value) => ((Table)owner).si = value, checks, true, false);
				}
				return this.siDescriptor;
			}
		}
		//Si<-
		#endregion SI

		#region VIEW
		//View->
		private string view;
		private IPrimitiveDescriptor<string> viewDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Origin: ISO_193 - No description available.
		/// </remarks>
		/// <value>No help available!</value>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> View
		{
			get
			{
				if (this.viewDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks =
						new PrimitiveDescriptor<string>.Checks();

					// Add value type checks
					checks.AddCheckSet((owner, value) => value.StringConfirmsPattern(@"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));

					// Add ShortName & Category checks 
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));

					// Create PrimitiveDescriptor
					this.viewDescriptor = new PrimitiveDescriptor<string>("View", this, owner => ((Table)owner).view, (owner, value) => ((Table)owner).view = value, checks, true, false);
				}
				return this.viewDescriptor;
			}
		}
		//View<-
		#endregion VIEW

		#region BREAK
		//Break_->
		private ChapterEnumBreakEnum break_;
		private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
            {
				if (this.break_Descriptor == null)
				{
					PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks =
						new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();

					// Create PrimitiveDescriptor
					this.break_Descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => ((Table)owner).break_, (owner, value) => ((Table)owner).break_ = value, checks, true, false);
				}
                return this.break_Descriptor;
			}
		}
		//Break_<-
		#endregion BREAK

		#region KEEP_WITH_PREVIOUS
		//KeepWithPrevious->
		private KeepWithPreviousEnum keepWithPrevious;
		private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
		/// <summary>
		/// No help available!
		/// </summary>
		/// <value>
		///	 No description available.
		/// </value>
		/// <remarks>
		/// Type: Property with internal Implementation<br></br>
		/// Multiplicity: ZeroToOne<br></br>
		/// Variation: No<br></br>
		/// Signal:
		///	<list type="bullet">
		///		<item>
		///			No SetterMethods for this attribute.
		///		</item>
		///	</list>
		/// Origin: AUTOSAR_BasicStructure - No description available.
		/// </remarks>
		[UncheckedGetter]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
            {
				if (this.keepWithPreviousDescriptor == null)
				{
					PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks =
						new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();

					// Create PrimitiveDescriptor
					this.keepWithPreviousDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, owner => ((Table)owner).keepWithPrevious, (owner, value) => ((Table)owner).keepWithPrevious = value, checks, true, false);
				}
                return this.keepWithPreviousDescriptor;
			}
		}
		//KeepWithPrevious<-
		#endregion KEEP_WITH_PREVIOUS

		#endregion Mixed Content

		#region XML Read/Write

        // SERIALIZATION->
        #region Read methods
		//CopyStart->
		//CopyStart<-

		#region ReadFromXml
        /// <summary>
        /// Reads the xml attributes of the.net elment of this torneTec type.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <exception cref="SerializationException">if xml representation is not valid.</exception>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the inherited content first, so the order of the checks below
            // must follow the element order of the exchange format: caption, then groups, then
            // variation point.
            base.ReadFromXml(reader, header);
			//ReadStart->
			//ReadStart<-

			//tableCaption
			if (reader.IsStartElement("TABLE-CAPTION", reader.NamespaceURI))
			{
				//Reuses an instance of the assigned tableCaption. That is done because the previous used compositions are
				//not inserted in the iterator - so that Undo and Redo can be very difficult to handle. Therefore the object
				//is not newly created.
				ARObject arObject = (ARObject)TableCaption.Value;
				// An existing caption is reused and re-read instead of replaced, which keeps the
				// same object identity for undo and redo; a new one is created only when none is
				// assigned yet.
				if (arObject == null)
				{
					arObject = (ARObject)TableCaption.SetNew();
				}

				// The child reads its own content, and the helper call after it then moves the
				// reader past the enclosing TABLE-CAPTION element so the next check sees the
				// following sibling.
				arObject.ReadFromXml(reader);
				
				// Move to next xml element (each item is encapsulated in a list element specified by the meta model)
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (TableCaption.Value != null)
			{
				//No reuse of an instance for TabelCaption. AR2.2 does not save the TableCaption element if empty.
				TableCaption.Clear();
			}

			//tgroup
            // Skipping elements until one of interest is found
            // If list element is empty (like AR.2.2) Tgroup.Clear() is called.
            this.Tgroup.Clear();
			// The list was cleared just before this loop, so reading replaces the groups instead
			// of appending to them; a file with no TGROUP element therefore leaves the list empty
			// even though the descriptor declares a lower bound of 1.
			while (reader.IsStartElement("TGROUP", reader.NamespaceURI))
			{
                // Each TGROUP start element yields one new list entry, so duplicate groups in the
                // file become separate entries in file order.
                ARObject tgroup = (ARObject)this.Tgroup.AddNew();

                tgroup.ReadFromXml(reader);
				
				// Move to next xml element (each item is encapsulated in a list element specified by the meta model)
				XmlReaderHelper.SkipOutToNext(reader);
			}

			//variationPoint
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				//Reuses an instance of the assigned variationPoint. That is done because the previous used compositions are
				//not inserted in the iterator - so that Undo and Redo can be very difficult to handle. Therefore the object
				//is not newly created.
				ARObject arObject = (ARObject)VariationPoint.Value;
				// Reuses the assigned variation point when there is one, for the same undo and
				// redo reason as the caption above; only a missing instance is created anew.
				if (arObject == null)
				{
					//No reuse of an instance for VariationPoint. AR2.2 does not save the VariationPoint elemet if empty.
					arObject = (ARObject)VariationPoint.SetNew();
				}

				arObject.ReadFromXml(reader);
				
				// Move to next xml element (each item is encapsulated in a list element specified by the meta model)
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (VariationPoint.Value != null)
			{
				// When the element is absent, an existing variation point is cleared so the object
				// matches the file; without this a stale value from an earlier read would survive.
				VariationPoint.Clear();
			}
			//ReadEnd->
			//ReadEnd<-
		}
		/// <summary>
		/// Reads the xml attributes of the.net elment of this torneTec type.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <exception cref="SerializationException">if xml representation is not valid.</exception>
		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);
			//AttributesReadStart->
			//AttributesReadStart<-
			
			//ID: 2.5.1
            Si.Set(null);
            if (reader.MoveToAttribute("SI"))
			{
				Si.Set(reader.Value);
			}
			//ID: 2.5.2
            View.Set(null);
            if (reader.MoveToAttribute("VIEW"))
			{
				View.Set(reader.Value);
			}

			//ID: 2.5.3
            Break_.Set(ChapterEnumBreakEnum.UNDEFINED);
            if (reader.MoveToAttribute("BREAK"))
			{
				// Only "BREAK" and "NO-BREAK" are recognised; any other text leaves the UNDEFINED
				// set just before, so an unknown value is dropped silently rather than rejected.
				switch (reader.Value)
				{
					case "BREAK":
						Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
									break;
				}
			}
			//ID: 2.5.5
            KeepWithPrevious.Set(KeepWithPreviousEnum.UNDEFINED);
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
			{
				switch (reader.Value)
				{
					case "KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
									break;
				}
			}
			//ID: 2.5.2
            Colsep.Set(null);
            if (reader.MoveToAttribute("COLSEP"))
			{
				Colsep.Set(reader.Value);
			}
			//ID: 2.5.2
            Float_.Set(FloatEnum.UNDEFINED);
            if (reader.MoveToAttribute("FLOAT"))
			{
				switch (reader.Value)
				{
					case "FLOAT":
						Float_.Set(FloatEnum.FLOAT);
						break;
					case "NO-FLOAT":
						Float_.Set(FloatEnum.NO_FLOAT);
									break;
				}
			}
			//ID: 2.5
            Frame.Set(FrameEnum.UNDEFINED);
            if (reader.MoveToAttribute("FRAME"))
			{
				switch (reader.Value)
				{
					case "ALL":
						Frame.Set(FrameEnum.ALL);
						break;
					case "BOTTOM":
						Frame.Set(FrameEnum.BOTTOM);
						break;
					case "NONE":
						Frame.Set(FrameEnum.NONE);
						break;
					case "SIDES":
						Frame.Set(FrameEnum.SIDES);
						break;
					case "TOP":
						Frame.Set(FrameEnum.TOP);
						break;
					case "TOPBOT":
						Frame.Set(FrameEnum.TOPBOT);
									break;
				}
			}
			//ID: 2.5
            HelpEntry.Set(null);
            if (reader.MoveToAttribute("HELP-ENTRY"))
			{
				HelpEntry.Set(reader.Value);
			}

			//ID: 1.5.1
            Orient.Set(OrientEnum.UNDEFINED);
			if (reader.MoveToAttribute("ORIENT"))
			{
				switch (reader.Value)
				{
					case "LAND":
						Orient.Set(OrientEnum.LAND);
						break;
					case "PORT":
						Orient.Set(OrientEnum.PORT);
									break;
				}
			}
			//ID: 2.5.5
            Pgwide.Set(null);
            if (reader.MoveToAttribute("PGWIDE"))
			{
				Pgwide.Set(reader.Value);
			}
			//ID: 2.5.2
            Rowsep.Set(null);
            if (reader.MoveToAttribute("ROWSEP"))
			{
				Rowsep.Set(reader.Value);
			}
			//ID: 2.5.2
            Tabstyle.Set(null);
			if (reader.MoveToAttribute("TABSTYLE"))
			{
				Tabstyle.Set(reader.Value);
			}
			//AttributesReadEnd->
			//AttributesReadEnd<-
		}

        /// <summary>
        /// Reads the xml attributes of the.net elment of this torneTec type.
        /// </summary>
        /// <param name="attributes">Dictionary holding all attributes</param>
        /// <exception cref="SerializationException">if xml representation is not valid.</exception>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            // This dictionary variant must stay in step with the XmlReader variant above: same
            // attribute names, same defaults, same accepted values.
            base.ReadXmlAttributes(attributes);
            //AttributesReadStart->
            //AttributesReadStart<-

            //ID: 2.5.1
            Si.Set(null);
            string attValue;
            // Each attribute is first reset to null or UNDEFINED and only then set if present, so
            // an element re-read into an existing instance never keeps a value from a previous
            // read; the same reset-then-set order is used in both attribute readers and must stay
            // in both.
            if (attributes.TryGetValue("SI", out attValue))
            {
                Si.Set(attValue);
            }
            //ID: 2.5.2
            View.Set(null);
            if (attributes.TryGetValue("VIEW", out attValue))
            {
                View.Set(attValue);
            }

            //ID: 2.5.3
            Break_.Set(ChapterEnumBreakEnum.UNDEFINED);
            if (attributes.TryGetValue("BREAK", out attValue))
            {
                switch (attValue)
                {
                    case "BREAK":
                        Break_.Set(ChapterEnumBreakEnum.BREAK);
                        break;
                    case "NO-BREAK":
                        Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
                        break;
                }
            }
            //ID: 2.5.5
            KeepWithPrevious.Set(KeepWithPreviousEnum.UNDEFINED);
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out attValue))
            {
                switch (attValue)
                {
                    case "KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                        break;
                    case "NO-KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
                        break;
                }
            }
            //ID: 2.5.2
            Colsep.Set(null);
            if (attributes.TryGetValue("COLSEP", out attValue))
            {
                Colsep.Set(attValue);
            }
            //ID: 2.5.2
            Float_.Set(FloatEnum.UNDEFINED);
            if (attributes.TryGetValue("FLOAT", out attValue))
            {
                switch (attValue)
                {
                    case "FLOAT":
                        Float_.Set(FloatEnum.FLOAT);
                        break;
                    case "NO-FLOAT":
                        Float_.Set(FloatEnum.NO_FLOAT);
                        break;
                }
            }
            //ID: 2.5
            Frame.Set(FrameEnum.UNDEFINED);
            if (attributes.TryGetValue("FRAME", out attValue))
            {
                switch (attValue)
                {
                    case "ALL":
                        Frame.Set(FrameEnum.ALL);
                        break;
                    case "BOTTOM":
                        Frame.Set(FrameEnum.BOTTOM);
                        break;
                    case "NONE":
                        Frame.Set(FrameEnum.NONE);
                        break;
                    case "SIDES":
                        Frame.Set(FrameEnum.SIDES);
                        break;
                    case "TOP":
                        Frame.Set(FrameEnum.TOP);
                        break;
                    case "TOPBOT":
                        Frame.Set(FrameEnum.TOPBOT);
                        break;
                }
            }
            //ID: 2.5
            HelpEntry.Set(null);
            if (attributes.TryGetValue("HELP-ENTRY", out attValue))
            {
                HelpEntry.Set(attValue);
            }

            //ID: 1.5.1
            Orient.Set(OrientEnum.UNDEFINED);
            if (attributes.TryGetValue("ORIENT", out attValue))
            {
                switch (attValue)
                {
                    case "LAND":
                        Orient.Set(OrientEnum.LAND);
                        break;
                    case "PORT":
                        Orient.Set(OrientEnum.PORT);
                        break;
                }
            }
            //ID: 2.5.5
            Pgwide.Set(null);
            if (attributes.TryGetValue("PGWIDE", out attValue))
            {
                Pgwide.Set(attValue);
            }
            //ID: 2.5.2
            Rowsep.Set(null);
            if (attributes.TryGetValue("ROWSEP", out attValue))
            {
                Rowsep.Set(attValue);
            }
            //ID: 2.5.2
            Tabstyle.Set(null);
            if (attributes.TryGetValue("TABSTYLE", out attValue))
            {
                Tabstyle.Set(attValue);
            }
            //AttributesReadEnd->
            //AttributesReadEnd<-
        }
		#endregion

		#region WriteToXml
        /// <summary>
        /// Write contained data to xml.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base elements are written before these children, matching the order in which
            // ReadFromXml expects them.
            base.WriteToXml(writer);
			//WriteElementsStart->
			//WriteElementsStart<-

			//tableCaption

            if (tableCaption != null)
			{
				writer.WriteStartElement("TABLE-CAPTION");
				tableCaption.WriteToXml(writer);
				writer.WriteEndElement();
			}

			//tgroup
            if (this.Tgroup.Count > 0)
			{
                foreach (Tgroup tgroup in this.Tgroup)
                {
					writer.WriteStartElement("TGROUP");
					tgroup.WriteToXml(writer);
					writer.WriteEndElement();
				}
			}

			//variationPoint
            if (variationPoint != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				variationPoint.WriteToXml(writer);
				writer.WriteEndElement();
			}
			//WriteElementsEnd->
			//WriteElementsEnd<-
		}
		/// <summary>
		/// Write attributes of xml.
		/// </summary>
		/// <param name="writer">The writer.</param>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			// The base attributes come first; attribute order has no meaning in XML, but keeping
			// it fixed gives stable output.
			base.WriteAttributesToXml(writer);
			//WriteAttributesStart->
			//WriteAttributesStart<-

			//ID: 2.1.1
			if (!String.IsNullOrEmpty(si))
			{
				writer.WriteAttributeString("SI", si);
			}

			//ID: 2.1.2
            if (!String.IsNullOrEmpty(view))
			{
				writer.WriteAttributeString("VIEW", view);
			}

			//ID: 2.1.2
			switch (break_)
			{
				case ChapterEnumBreakEnum.BREAK:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case ChapterEnumBreakEnum.NO_BREAK:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
								break;
			}

			//ID: 2.1.2
			switch (keepWithPrevious)
			{
				case KeepWithPreviousEnum.KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case KeepWithPreviousEnum.NO_KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
								break;
			}

			//ID: 2.1.1
            if (!String.IsNullOrEmpty(colsep))
			{
				writer.WriteAttributeString("COLSEP", colsep);
			}

			//ID: 2.1.1
			switch (float_)
			{
				case FloatEnum.FLOAT:
					writer.WriteAttributeString("FLOAT", "FLOAT");
					break;
				case FloatEnum.NO_FLOAT:
					writer.WriteAttributeString("FLOAT", "NO-FLOAT");
								break;
			}

			//ID: 2.1
			switch (frame)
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
			}

            //ID: 2.1
            if (!String.IsNullOrEmpty(helpEntry))
			{
				writer.WriteAttributeString("HELP-ENTRY", helpEntry);
			}

			// ORIENT is written only for LAND or PORT, matching the two values the reader accepts.
			switch (orient)
			{
				case OrientEnum.LAND:
					writer.WriteAttributeString("ORIENT", "LAND");
					break;
				case OrientEnum.PORT:
					writer.WriteAttributeString("ORIENT", "PORT");
								break;
			}

			//ID: 2.1.2
            if (!String.IsNullOrEmpty(pgwide))
			{
				writer.WriteAttributeString("PGWIDE", pgwide);
			}

			//ID: 2.1.1
            if (!String.IsNullOrEmpty(rowsep))
			{
				writer.WriteAttributeString("ROWSEP", rowsep);
			}

			//ID: 2.1.1
            if (!String.IsNullOrEmpty(tabstyle))
			{
				writer.WriteAttributeString("TABSTYLE", tabstyle);
			}
			//WriteAttributesEnd->
			//WriteAttributesEnd<-
		}
		#endregion

        #endregion
        // SERIALIZATION<-
		#endregion XML Read/Write
	}
}
