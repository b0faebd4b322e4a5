/*
 * Topic1 is a persistent document element with seven stored values: the SI, VIEW and HELP-ENTRY
 * strings, the BREAK and KEEP-WITH-PREVIOUS enums, and two child objects (a topic content-or-query
 * part and an optional variation point). Each value is exposed through a descriptor property,
 * built once on first access, whose getter and setter lambdas call a pair of static accessors. The
 * accessors pass reads and writes through the Telerik OpenAccess state manager when the object is
 * managed, and touch the field directly otherwise. XML reading resets every attribute before
 * applying what is present, and XML writing omits empty or UNDEFINED values. The static
 * constructor registers the fields with the persistence registry by local slot number, and that
 * numbering must agree across the registry array, the replace/provide switches and the accessors.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
	/// <summary>
	/// Marks the class as persistent for OpenAccess; name, owner and copying behaviour come from
	/// the Identifiable base through the constructors below.
	/// </summary>
	[Persistent]
	[ContextIDAttribute(101, 100, 202)]
	public class Topic1: Identifiable, ITopic1
	{
		#region Fields

		/// <summary>
		/// Backing value for the HELP-ENTRY attribute (local slot 1); apart from the
		/// replace/provide methods, it is read and written through the static accessors so the
		/// state manager can track each access.
		/// </summary>
		private string helpEntry;
		/// <summary>
		/// Cached descriptor; it stays null until HelpEntry is first read and is then reused for
		/// the life of the instance.
		/// </summary>
		private IPrimitiveDescriptor<string> helpEntryDescriptor;
		/// <summary>
		/// Child element (local slot 4); ReadFromXml creates one whenever it is missing, so after a
		/// read it is never null.
		/// </summary>
		private TopicContentOrMsrQuery topicContentOrMsrQuery;
		private ICreateablePropertyDescriptor<ITopicContentOrMsrQuery> topicContentOrMsrQueryDescriptor;
		/// <summary>
		/// Optional child (local slot 5); it is null when no VARIATION-POINT element was read, and
		/// ReadFromXml clears it when the element is absent.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		/// <summary>
		/// SI attribute value (local slot 3); null when the attribute is absent on read.
		/// </summary>
		private string si;
		private IPrimitiveDescriptor<string> siDescriptor;
		/// <summary>
		/// VIEW attribute value (local slot 6); its descriptor checks it against a token pattern
		/// and a length limit.
		/// </summary>
		private string view;
		private IPrimitiveDescriptor<string> viewDescriptor;
		/// <summary>
		/// BREAK attribute value (local slot 0); UNDEFINED means the attribute was absent or not
		/// recognised, and it is not written back.
		/// </summary>
		private ChapterEnumBreakEnum break_;
		private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
		/// <summary>
		/// KEEP-WITH-PREVIOUS attribute value (local slot 2), following the same UNDEFINED rule as
		/// break_.
		/// </summary>
		private KeepWithPreviousEnum keepWithPrevious;
		private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
		/// <summary>
		/// Number of managed fields owned by Identifiable and its bases; adding it to a local slot
		/// 0..6 gives the absolute field number the state manager uses, e.g. with 10 inherited
		/// fields, view is field 16.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Count of fields declared by this class, set to 7 in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region Constructors

		/// <summary>
		/// For ORM purposes only
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected Topic1()
			: base()
		{
		}
		
		/// <summary>
		/// Builds a default name from the owner and "Topic1" through ElementNameHelper, then chains
		/// to the named constructor.
		/// </summary>
		public Topic1(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
						
		/// <summary>
		/// Get the default name of the element.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultName = "Topic1";
				return defaultName;
			}
		}						
		
		/// <summary>
		/// Hands name and owner to Identifiable; all seven fields start at their defaults (null or
		/// the enum's zero value).
		/// </summary>
		public Topic1(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor reached through CreateElementForCopy; it adds nothing beyond the base
		/// copy constructor and its copy protocol.
		/// </summary>
		protected Topic1(Topic1 source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		 : base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region BaseElement-Overrides

		/// <summary>
		/// Overridden so that copying yields a Topic1 instance rather than a base-type element.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{			
			return new Topic1(this, newOwner, copyProtocol);
		}

		#endregion

		
		#region Functions for 'HELP-ENTRY'

		/// <summary>
		/// HELP-ENTRY descriptor, created on first access; its single check rejects strings not
		/// shorter than the inherited DBColumnSizeNormal limit.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> HelpEntry
		{
			get
			{
				if (helpEntryDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((BaseElement ow, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Topic1.DBColumnSizeNormal));
					// The lambdas cast the owner back to Topic1 and go through the static
					// accessors, so descriptor reads and writes reach the state manager in the
					// same way as direct accessor calls.
					helpEntryDescriptor = new PrimitiveDescriptor<string>("HelpEntry", this,
						(BaseElement owner) => { return OpenAccessEnhancedGethelpEntry((Topic1) owner); },
						(BaseElement owner, string value) => { OpenAccessEnhancedSethelpEntry((Topic1) owner, value); } , checks, true, false);
				}
				return helpEntryDescriptor;
			}
		}
		#endregion

		#region Functions for 'TOPIC-CONTENT-OR-MSR-QUERY'

		/// <summary>
		/// Descriptor for the content child; besides get/set it carries a factory lambda that
		/// SetNew uses to build a TopicContentOrMsrQuery owned by the given owner. No checks are
		/// registered.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ITopicContentOrMsrQuery> TopicContentOrMsrQuery
		{
			get
			{
				if (topicContentOrMsrQueryDescriptor == null)
				{
					CreateablePropertyDescriptor<ITopicContentOrMsrQuery, TopicContentOrMsrQuery>.Checks checks = new CreateablePropertyDescriptor<ITopicContentOrMsrQuery, TopicContentOrMsrQuery>.Checks();
					topicContentOrMsrQueryDescriptor = new CreateablePropertyDescriptor<ITopicContentOrMsrQuery, TopicContentOrMsrQuery>("TopicContentOrMsrQuery", this,
						(BaseElement owner) => { return OpenAccessEnhancedGettopicContentOrMsrQuery((Topic1) owner); },
						(BaseElement owner, TopicContentOrMsrQuery value) => { OpenAccessEnhancedSettopicContentOrMsrQuery((Topic1) owner, value); },
						(BaseElement owner) => { return new TopicContentOrMsrQuery(owner); }, checks, true, false);
				}
				return topicContentOrMsrQueryDescriptor;
			}
		}
		#endregion

		#region Functions for 'VARIATION-POINT'

		/// <summary>
		/// Variation point descriptor; its factory lambda creates a VariationPoint owned by the
		/// owner when SetNew is called, as ReadFromXml does.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this,
						(BaseElement owner) => { return OpenAccessEnhancedGetvariationPoint((Topic1) owner); },
						(BaseElement owner, VariationPoint value) => { OpenAccessEnhancedSetvariationPoint((Topic1) owner, value); },
						(BaseElement owner) => { return new VariationPoint(owner); }, checks, true, false);
				}
				return variationPointDescriptor;
			}
		}
		#endregion

		#region Functions for 'SI'

		/// <summary>
		/// SI descriptor with the same length-limit check as HELP-ENTRY.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				if (siDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((BaseElement ow, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Topic1.DBColumnSizeNormal));
					siDescriptor = new PrimitiveDescriptor<string>("Si", this,
						(BaseElement owner) => { return OpenAccessEnhancedGetsi((Topic1) owner); },
						(BaseElement owner, string value) => { OpenAccessEnhancedSetsi((Topic1) owner, value); } , checks, true, false);
				}
				return siDescriptor;
			}
		}
		#endregion

		#region Functions for 'VIEW'

		/// <summary>
		/// VIEW descriptor with two checks, a pattern check and a length check.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> View
		{
			get
			{
				if (viewDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// The pattern describes zero or more space-separated tokens of letters and
					// underscores, each optionally prefixed by a minus, e.g. "public -draft"; an
					// empty value fits because the whole group is optional, while "v2" has a
					// digit.
					checks.AddCheckSet((BaseElement ow, string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
					checks.AddCheckSet((BaseElement ow, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Topic1.DBColumnSizeNormal));
					viewDescriptor = new PrimitiveDescriptor<string>("View", this,
						(BaseElement owner) => { return OpenAccessEnhancedGetview((Topic1) owner); },
						(BaseElement owner, string value) => { OpenAccessEnhancedSetview((Topic1) owner, value); } , checks, true, false);
				}
				return viewDescriptor;
			}
		}
		#endregion

		#region Functions for 'BREAK'

		/// <summary>
		/// BREAK descriptor; no checks are added because only enum values can be set.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				if (break_Descriptor == null)
				{
					PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
					break_Descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this,
						(BaseElement owner) => { return OpenAccessEnhancedGetbreak_((Topic1) owner); },
						(BaseElement owner, ChapterEnumBreakEnum value) => { OpenAccessEnhancedSetbreak_((Topic1) owner, value); } , checks, true, false);
				}
				return break_Descriptor;
			}
		}
		#endregion

		#region Functions for 'KEEP-WITH-PREVIOUS'

		/// <summary>
		/// KEEP-WITH-PREVIOUS descriptor, also without checks.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				if (keepWithPreviousDescriptor == null)
				{
					PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
					keepWithPreviousDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this,
						(BaseElement owner) => { return OpenAccessEnhancedGetkeepWithPrevious((Topic1) owner); },
						(BaseElement owner, KeepWithPreviousEnum value) => { OpenAccessEnhancedSetkeepWithPrevious((Topic1) owner, value); } , checks, true, false);
				}
				return keepWithPreviousDescriptor;
			}
		}
		#endregion

		#region Persistence support

		/// <summary>
		/// Reads child content after the base read: the content-or-query child is always read, and
		/// the variation point is read only if a VARIATION-POINT start element follows.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// The content child is created before reading even when the XML may hold none of its
			// content, so it exists after every read.
			if (TopicContentOrMsrQuery.Value == null)
			{
				this.TopicContentOrMsrQuery.SetNew();
			}
			((IARObject) TopicContentOrMsrQuery.Value).ReadFromXml(reader);
			// The VARIATION-POINT wrapper is matched in the namespace of the reader's current
			// node.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and read over; a new one is created
				// through the descriptor only when none exists.
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject helpARObject = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject) VariationPoint.Value;
				if (helpARObject == null)
				{
					helpARObject = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject) VariationPoint.SetNew();
				}
				helpARObject.ReadFromXml(reader);
				// Moves the reader on after the child has read the wrapper's content, so the next
				// read starts after VARIATION-POINT.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the element is absent, an existing variation point is cleared so that
				// reading into a reused object leaves no stale value.
				if (VariationPoint.Value != null)
				{
					VariationPoint.Clear();
				}
			}
		}
		
		/// <summary>
		/// Each attribute is first reset to its default (null or UNDEFINED) and then set only if
		/// present, so missing attributes never keep old values on a reused object.
		/// </summary>
		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);
			Si.Set(null);
			if (reader.MoveToAttribute("SI"))
			{
				Si.Set(reader.Value);
			}
			
			View.Set(null);
			if (reader.MoveToAttribute("VIEW"))
			{
				View.Set(reader.Value);
			}
			
			Break_.Set(ChapterEnumBreakEnum.UNDEFINED);
			if (reader.MoveToAttribute("BREAK"))
			{
				// Maps attribute text to the enum; any other text, e.g. BREAK="maybe", leaves the
				// value at the UNDEFINED set just above.
				switch(reader.Value)
				{
					case "BREAK":
						Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						Break_.Set(ChapterEnumBreakEnum.NOBREAK);
						break;
				}
			}
			
			// Same reset-then-map rule as BREAK: only "KEEP" and "NO-KEEP" are recognised.
			KeepWithPrevious.Set(KeepWithPreviousEnum.UNDEFINED);
			if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
			{
				switch(reader.Value)
				{
					case "KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
						break;
				}
			}
			
			// HELP-ENTRY is reset and read last, after the enum attributes.
			HelpEntry.Set(null);
			if (reader.MoveToAttribute("HELP-ENTRY"))
			{
				HelpEntry.Set(reader.Value);
			}
		}
		
		/// <summary>
		/// Dictionary form of the attribute read, applying the same reset-then-set rules with exact
		/// key lookups; the single out variable is reused for each lookup.
		/// </summary>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			base.ReadXmlAttributes(attributes);
			Si.Set(null);
			String value;
			if (attributes.TryGetValue("SI", out value))
			{
				Si.Set(value);
			}
			
			View.Set(null);
			if (attributes.TryGetValue("VIEW", out value))
			{
				View.Set(value);
			}
			
			Break_.Set(ChapterEnumBreakEnum.UNDEFINED);
			if (attributes.TryGetValue("BREAK", out value))
			{
				// Unrecognised text leaves BREAK at UNDEFINED, as in the reader-based overload.
				switch(value)
				{
					case "BREAK":
						Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						Break_.Set(ChapterEnumBreakEnum.NOBREAK);
						break;
				}
			}
			
			KeepWithPrevious.Set(KeepWithPreviousEnum.UNDEFINED);
			if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out value))
			{
				// Only "KEEP" and "NO-KEEP" change the value; anything else stays UNDEFINED.
				switch(value)
				{
					case "KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
						break;
				}
			}
			
			HelpEntry.Set(null);
			if (attributes.TryGetValue("HELP-ENTRY", out value))
			{
				HelpEntry.Set(value);
			}
		}
		
		/// <summary>
		/// Writes the content child unwrapped, then the variation point inside a VARIATION-POINT
		/// element, which is the order and shape ReadFromXml expects; null children produce no
		/// output.
		/// </summary>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			if (OpenAccessEnhancedGettopicContentOrMsrQuery(this) != null)
			{
				// The accessor is called again rather than cached; both calls go through the state
				// manager when the object is managed.
				OpenAccessEnhancedGettopicContentOrMsrQuery(this).WriteToXml(writer);
			}
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
		}
		
		/// <summary>
		/// Writes the attributes in the order SI, VIEW, BREAK, KEEP-WITH-PREVIOUS, HELP-ENTRY,
		/// omitting null or empty strings and UNDEFINED enums.
		/// </summary>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			// Because empty strings are skipped, an SI of "" writes no attribute and reads back as
			// null.
			if (!String.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
			{
				writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
			}
			if (!String.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
			{
				writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
			}
			// Only BREAK and NOBREAK produce an attribute; UNDEFINED writes nothing and reads back
			// as UNDEFINED.
			switch(OpenAccessEnhancedGetbreak_(this))
			{
				case ChapterEnumBreakEnum.BREAK:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case ChapterEnumBreakEnum.NOBREAK:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
			// KEEP-WITH-PREVIOUS follows the same rule: UNDEFINED is left out.
			switch(OpenAccessEnhancedGetkeepWithPrevious(this))
			{
				case KeepWithPreviousEnum.KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case KeepWithPreviousEnum.NOKEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
			if (!String.IsNullOrEmpty(OpenAccessEnhancedGethelpEntry(this)))
			{
				writer.WriteAttributeString("HELP-ENTRY", OpenAccessEnhancedGethelpEntry(this));
			}

		}
		#endregion

		
		/// <summary>
		/// Called by the state manager to push a value into a field: subtracting the inherited
		/// count gives the local slot, e.g. 13 - 10 = 3 sets si, and any number outside 0..6 is
		/// passed to the base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Enums travel through the state manager as int and are cast back here.
					this.break_ = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum) OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					this.helpEntry = (System.String) OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
					this.keepWithPrevious = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum) OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					this.si = (System.String) OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4:
					this.topicContentOrMsrQuery = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContentOrMsrQuery) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 5:
					this.variationPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 6:
					this.view = (System.String) OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the current raw value of the numbered slot to the
		/// state manager, using the same slot numbering; other numbers go to the base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The enum is handed over as its int value, which matches how ReplaceField and
					// the accessors cast it.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int) this.break_);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.helpEntry);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int) this.keepWithPrevious);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.topicContentOrMsrQuery);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Factory passed to the registry in the static constructor; it uses the ORM-only
		/// parameterless constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Topic1();
		}

		/// <summary>
		/// Gets a value of the field break_. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(Topic1 owner)
		{
			// The state manager is consulted only when the flags are positive, a manager is
			// attached and the slot is not yet loaded; it receives the current raw value as an
			// int. Otherwise the field is returned directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = (int) 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum) stateManager.GetField<int>(owner, fieldNumber, (int)owner.break_);
					}
				}
			}
			return owner.break_;
		} 

		/// <summary>
		/// Sets a value of the field break_. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbreak_(Topic1 owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value)
		{
			// With non-zero flags and an attached manager, the manager receives the slot number
			// and the old and new values, and this method returns without assigning the field
			// itself. A negative flag therefore routes writes, but not reads, through the manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, (int) 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.break_, (int) value);
					return;
				}
			}
			owner.break_ = value;
		} 

		/// <summary>
		/// Gets a value of the field helpEntry. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGethelpEntry(Topic1 owner)
		{
			// Same read path as for break_, using local slot 1 and the string variant of the
			// manager call.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = (int) 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (System.String) stateManager.GetStringField(owner, fieldNumber, owner.helpEntry);
					}
				}
			}
			return owner.helpEntry;
		} 

		/// <summary>
		/// Sets a value of the field helpEntry. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethelpEntry(Topic1 owner, System.String value)
		{
			// Same write rule as for break_: the manager handles the write whenever flags are
			// non-zero and a manager is attached.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, (int) 1 + OpenAccessEnhancedInheritedFieldCount, owner.helpEntry, (System.String) value);
					return;
				}
			}
			owner.helpEntry = (System.String) value;
		} 

		/// <summary>
		/// Gets a value of the field keepWithPrevious. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(Topic1 owner)
		{
			// Slot 2 read, with the enum passed to and returned from the manager as int.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = (int) 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum) stateManager.GetField<int>(owner, fieldNumber, (int)owner.keepWithPrevious);
					}
				}
			}
			return owner.keepWithPrevious;
		} 

		/// <summary>
		/// Sets a value of the field keepWithPrevious. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetkeepWithPrevious(Topic1 owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value)
		{
			// Slot 2 write; the direct assignment happens only without an active state manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, (int) 2 + OpenAccessEnhancedInheritedFieldCount, (int)owner.keepWithPrevious, (int) value);
					return;
				}
			}
			owner.keepWithPrevious = value;
		} 

		/// <summary>
		/// Gets a value of the field si. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGetsi(Topic1 owner)
		{
			// Slot 3 read, following the same flags and loaded-state checks as the other strings.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = (int) 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (System.String) stateManager.GetStringField(owner, fieldNumber, owner.si);
					}
				}
			}
			return owner.si;
		} 

		/// <summary>
		/// Sets a value of the field si. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsi(Topic1 owner, System.String value)
		{
			// Slot 3 write with the old si value passed alongside the new one.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, (int) 3 + OpenAccessEnhancedInheritedFieldCount, owner.si, (System.String) value);
					return;
				}
			}
			owner.si = (System.String) value;
		} 

		/// <summary>
		/// Gets a value of the field topicContentOrMsrQuery. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContentOrMsrQuery OpenAccessEnhancedGettopicContentOrMsrQuery(Topic1 owner)
		{
			// Object-typed fields skip the flags test: whenever a state manager is attached and
			// slot 4 is not loaded, the value is fetched through it.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = (int) 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContentOrMsrQuery) stateManager.GetObjectField(owner, fieldNumber, (object)owner.topicContentOrMsrQuery);
				}
			}
			return owner.topicContentOrMsrQuery;
		} 

		/// <summary>
		/// Sets a value of the field topicContentOrMsrQuery. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettopicContentOrMsrQuery(Topic1 owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContentOrMsrQuery value)
		{
			// Any attached state manager takes the write for slot 4, whatever the flags are.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, (int) 4 + OpenAccessEnhancedInheritedFieldCount, (object)owner.topicContentOrMsrQuery, (object) value);
				return;
			}
			owner.topicContentOrMsrQuery = value;
		} 

		/// <summary>
		/// Gets a value of the field variationPoint. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(Topic1 owner)
		{
			// Same object-field read path as for the content child, for slot 5.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = (int) 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint) stateManager.GetObjectField(owner, fieldNumber, (object)owner.variationPoint);
				}
			}
			return owner.variationPoint;
		} 

		/// <summary>
		/// Sets a value of the field variationPoint. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(Topic1 owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			// Same object-field write path, for slot 5.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, (int) 5 + OpenAccessEnhancedInheritedFieldCount, (object)owner.variationPoint, (object) value);
				return;
			}
			owner.variationPoint = value;
		} 

		/// <summary>
		/// Gets a value of the field view. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGetview(Topic1 owner)
		{
			// Slot 6 read, following the flag-gated string pattern.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = (int) 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (System.String) stateManager.GetStringField(owner, fieldNumber, owner.view);
					}
				}
			}
			return owner.view;
		} 

		/// <summary>
		/// Sets a value of the field view. May not call an overriden implementation.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetview(Topic1 owner, System.String value)
		{
			// Slot 6 write, following the flag-gated string pattern.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, (int) 6 + OpenAccessEnhancedInheritedFieldCount, owner.view, (System.String) value);
					return;
				}
			}
			owner.view = (System.String) value;
		} 

		#region Constructor

		/// <summary>
		/// Ensures that this persistence aware type is initialized for OpenAccess.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Topic1()
		{
			// Runs before any static accessor or instance use, so the inherited offset is set
			// before any field number is computed.
			OpenAccessEnhancedSlotCount = 7;
			// This class's own count is taken from Identifiable's managed-field count, so the
			// local slots follow all inherited ones.
			OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			// Array index equals local slot number, and the names are in sorted order; reordering
			// entries here without changing every switch and accessor offset would map fields to
			// the wrong slots.
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[7];
			fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("break_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Break_");
			fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("helpEntry", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HelpEntry");
			fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("keepWithPrevious", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "KeepWithPrevious");
			fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("si", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Si");
			// The two object-typed entries pass false where the value-typed entries pass true.
			fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("topicContentOrMsrQuery", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TopicContentOrMsrQuery");
			fields[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
			fields[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Topic1).GetField("view", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "View");
			System.Type baseType = typeof(Identifiable);
			// Registered with no parent type and Identifiable as the base type, together with the
			// creation factory.
			System.Type parentType = null;
			PersistentClassesRegistry.RegisterType(typeof(Topic1), parentType, fields, baseType, OpenAccessEnhancedCreateInstance);
		} 

		#endregion

		/// <summary>
		/// Gets the number of managed fields in this type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class, e.g. 10 inherited + 7 = 17; "new" hides
			// Identifiable's static method, which is what this class calls to get its own offset.
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Creates an instance through the ORM-only constructor, attaches the given state
			// manager, and only then replaces the flags.
			Topic1 persistenceCapableObject = new Topic1();
			persistenceCapableObject.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapableObject.OpenAccessEnhancedReplaceFlags();
			return persistenceCapableObject;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload with an id, which is not used in creating the instance.
			Topic1 persistenceCapableObject = new Topic1();
			persistenceCapableObject.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapableObject.OpenAccessEnhancedReplaceFlags();
			return persistenceCapableObject;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{		
			// All copying is done by the base; the cast only confirms that the clone is a Topic1.
			Topic1 returnValue = (Topic1) base.OpenAccessEnhancedMemberwiseClone();
			return returnValue;
		}
	}
}
