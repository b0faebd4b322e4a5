/*
 * A persisted documentation item that holds an optional DEF documentation block, an optional
 * VARIATION-POINT child, and five attribute values: Si, View, Break_, KeepWithPrevious and
 * HelpEntry. Each property is exposed through a descriptor that is built lazily, caches itself in
 * a private field and reads and writes through a static accessor pair. Those accessors route
 * through the OpenAccess state manager when one is attached, and otherwise touch the backing field
 * directly. XML reading fills the attributes first through one of two ReadXmlAttributes overloads,
 * then the child elements in the order DEF, VARIATION-POINT. Writing mirrors that order. A static
 * constructor registers the seven backing fields with the OpenAccess registry, numbering them
 * after the fields inherited from MultilanguageReferrable.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using torneTec.ZalmeRa.Components.Pool.ExportedTypes.Editor;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Connectors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	/// <summary>
	/// Generic description of items such as paragraph, enumerated or itemized list,
	/// task, note, dloc and so on.
	/// </summary>
	[ContextID(101, 100, 174)]
	[global::Telerik.OpenAccess.Persistent()]
	public class DefItem: MultilanguageReferrable, IDefItem
	{
		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DefItem()
		{
		}

		/// <summary>
		/// Initializes a new object with a default name and owner element.
		/// </summary>
		/// <param name="owner">The parent object for the new instance.</param>
		public DefItem(BaseElement owner) :
			this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Base text handed to ElementNameHelper.CreateNewDefaultName by the owner-only
		/// constructor, which derives the new instance's name from it together with the owner.
		/// </summary>
		private static String DefaultName
		{
			get
			{
				String defaultName = "DefItem";
				return defaultName;
			}
		}

		/// <summary>
		/// Initializes a new object with a specified name and owner element.
		/// </summary>
		/// <remarks>
		/// Only name and owner element are set to the initial values.
		/// All other properties always have the initial value
		/// (see the documentation of the corresponding properties for details) .
		/// </remarks>
		/// <param name="name">The name for the new instance.</param>
		/// <param name="owner">The parent object for the new instance.</param>
		public DefItem(String name, BaseElement owner) :
			base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new object as a copy of an existing object.
		/// </summary>
		/// <remarks>
		/// Copies all property values from the specified source object except for the owner,
		/// the implicit parent and members referring into the structure to be copied.
		/// All such members are set to the value 'null'.
		/// </remarks>
		/// <param name="source">The existing object to be copied.</param>
		/// <param name="newOwner">The owner element for the new instance.</param>
		/// <param name="copyProtocol">The copy protocol containing necessary references.</param>
		protected DefItem(DefItem source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base((MultilanguageReferrable)source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property HelpEntry.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<String> HelpEntry
		{
			// Builds the descriptor on first access and caches it in helpEntryDescriptor, so later
			// calls return the same instance and its checks are set up only once.
			get
			{
				if (helpEntryDescriptor == null)
				{
					PrimitiveDescriptor<String>.Checks helpEntryChecks = new PrimitiveDescriptor<String>.Checks();
					// Registers a length check that compares the value against
					// MultilanguageReferrable.DBColumnSizeNormal, the column size this property is
					// stored in.
					helpEntryChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, MultilanguageReferrable.DBColumnSizeNormal));
					// The getter and setter delegates cast the owner back to DefItem and go
					// through the static accessors, so descriptor reads and writes pass through
					// the state manager whenever one is attached.
					PrimitiveDescriptor<String> tmpDescriptor = new PrimitiveDescriptor<String>("HelpEntry", this, owner => OpenAccessEnhancedGethelpEntry((DefItem)owner), (owner, value) => OpenAccessEnhancedSethelpEntry((DefItem)owner, value), helpEntryChecks, true, false);

					this.helpEntryDescriptor = tmpDescriptor;
				}
				return helpEntryDescriptor;
			}
		}

		/// <summary>
		/// Backing field for HelpEntry. Persistence slot 2 in the static registration; reach it
		/// through OpenAccessEnhancedGethelpEntry/SethelpEntry rather than directly.
		/// </summary>
		private String helpEntry;

		/// <summary>
		/// Lazily created cache for the HelpEntry descriptor. It stays null until the HelpEntry
		/// property is first read.
		/// </summary>
		private PrimitiveDescriptor<String> helpEntryDescriptor;

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property Def.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Def
		{
			get
			{
				// Same lazy caching pattern as HelpEntry, but no checks are added for this child
				// element.
				if (defDescriptor == null)
				{
					CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks defChecks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

					// The third delegate builds a new DocumentationBlock owned by this item.
					// ReadFromXml relies on Def.SetNew to create the child when no Def exists yet.
					CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> tmpDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("Def", this, owner => OpenAccessEnhancedGetdef((DefItem)owner), (owner, value) => OpenAccessEnhancedSetdef((DefItem)owner, value), owner => new DocumentationBlock(((DefItem)owner)), defChecks, true, true);

					this.defDescriptor = tmpDescriptor;
				}
				return defDescriptor;
			}
		}

		/// <summary>
		/// Child documentation block written as the DEF element. Persistence slot 1; it stays null
		/// until it is set or read from XML.
		/// </summary>
		private DocumentationBlock def;

		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> defDescriptor;

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property VariationPoint.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

					// The factory delegate creates a VariationPoint owned by this item, which
					// ReadFromXml uses through SetNew when the element is present.
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> tmpDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((DefItem)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((DefItem)owner, value), owner => new VariationPoint(((DefItem)owner)), variationPointChecks, true, false);

					this.variationPointDescriptor = tmpDescriptor;
				}
				return variationPointDescriptor;
			}
		}

		/// <summary>
		/// Optional variation point child, persistence slot 5. It is written as the VARIATION-POINT
		/// element after DEF.
		/// </summary>
		private VariationPoint variationPoint;

		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property Si.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<String> Si
		{
			get
			{
				if (siDescriptor == null)
				{
					PrimitiveDescriptor<String>.Checks siChecks = new PrimitiveDescriptor<String>.Checks();
					// Only a length limit applies to Si; the content itself is not checked.
					siChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, MultilanguageReferrable.DBColumnSizeNormal));
					PrimitiveDescriptor<String> tmpDescriptor = new PrimitiveDescriptor<String>("Si", this, owner => OpenAccessEnhancedGetsi((DefItem)owner), (owner, value) => OpenAccessEnhancedSetsi((DefItem)owner, value), siChecks, true, false);

					this.siDescriptor = tmpDescriptor;
				}
				return siDescriptor;
			}
		}

		/// <summary>
		/// Backing field for the SI attribute, persistence slot 4. Null or empty means the
		/// attribute is not written.
		/// </summary>
		private String si;

		private PrimitiveDescriptor<String> siDescriptor;

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property View.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<String> View
		{
			get
			{
				if (viewDescriptor == null)
				{
					PrimitiveDescriptor<String>.Checks viewChecks = new PrimitiveDescriptor<String>.Checks();
					// Accepts an optional, space-separated list of words made of letters and
					// underscores, where each word may carry a leading '-'. For example, "print
					// -web" fits the pattern and "print1" does not.
					viewChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
					// Length check against the same column size limit used by the other string
					// properties.
					viewChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, MultilanguageReferrable.DBColumnSizeNormal));
					PrimitiveDescriptor<String> tmpDescriptor = new PrimitiveDescriptor<String>("View", this, owner => OpenAccessEnhancedGetview((DefItem)owner), (owner, value) => OpenAccessEnhancedSetview((DefItem)owner, value), viewChecks, true, false);

					this.viewDescriptor = tmpDescriptor;
				}
				return viewDescriptor;
			}
		}

		/// <summary>
		/// Backing field for the VIEW attribute, persistence slot 6.
		/// </summary>
		private String view;

		private PrimitiveDescriptor<String> viewDescriptor;

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property Break_.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				if (break_Descriptor == null)
				{
					PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks break_Checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
					// No checks are registered for this enum-valued property; any
					// ChapterEnumBreakEnum value is accepted.
					PrimitiveDescriptor<ChapterEnumBreakEnum> tmpDescriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => OpenAccessEnhancedGetbreak_((DefItem)owner), (owner, value) => OpenAccessEnhancedSetbreak_((DefItem)owner, value), break_Checks, true, false);

					this.break_Descriptor = tmpDescriptor;
				}
				return break_Descriptor;
			}
		}

		/// <summary>
		/// Persistence slot 0. The state manager stores it as an int, so every read and write casts
		/// between the enum and int.
		/// </summary>
		private ChapterEnumBreakEnum break_;

		private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

		/// <summary>
		/// Descriptor class that allows to retrieve information about the property KeepWithPrevious.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				if (keepWithPreviousDescriptor == null)
				{
					PrimitiveDescriptor<KeepWithPreviousEnum>.Checks keepWithPreviousChecks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
					PrimitiveDescriptor<KeepWithPreviousEnum> tmpDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, owner => OpenAccessEnhancedGetkeepWithPrevious((DefItem)owner), (owner, value) => OpenAccessEnhancedSetkeepWithPrevious((DefItem)owner, value), keepWithPreviousChecks, true, false);

					this.keepWithPreviousDescriptor = tmpDescriptor;
				}
				return keepWithPreviousDescriptor;
			}
		}

		/// <summary>
		/// Persistence slot 3, stored as an int like break_. The value undefined means the
		/// KEEP-WITH-PREVIOUS attribute is omitted on write.
		/// </summary>
		private KeepWithPreviousEnum keepWithPrevious;

		private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <remarks>
		/// For internal use only.
		/// </remarks>
		/// <param name="newOwner">The owner for the new instance.</param>
		/// <param name="copyProtocol">The copy protocol containing necessary references.</param>
		/// <returns>The copy of this instance.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Delegates to the protected copy constructor and passes the copy protocol along, so
			// the base constructor can resolve references while copying.
			return new DefItem(this, newOwner, copyProtocol);
		}

		/// <include file='doc.xml' path='doc/member[@name="Internal.ReadFromXml"]/*' />
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base reads its own content first, so the reader must already be positioned past
			// the inherited elements when the DEF check runs.
			base.ReadFromXml(reader, header);
			// Elements are checked strictly in the order DEF, then VARIATION-POINT. A DEF that
			// appears after VARIATION-POINT is not picked up here.
			if (reader.IsStartElement("DEF", reader.NamespaceURI))
			{
				// Reuses an existing Def so the object identity is kept when XML is read into an
				// item that already has content; a new child is created only if none exists.
				ARObject content = (ARObject)Def.Value;
				if (content == null)
				{
					content = (ARObject)Def.SetNew();
				}
				// For a non-empty DEF element, steps inside the wrapper to its first content node
				// before the child reads. For an empty element the reader stays on the wrapper.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
				}
				content.ReadFromXml(reader);
				// Moves the reader past the DEF element so the VARIATION-POINT check sees the next
				// sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// An absent DEF element clears any existing Def, so re-reading XML into an
				// existing item does not leave stale content.
				if (Def.Value != null)
				{
					Def.Clear();
				}
			}
			// Unlike DEF, the reader is not moved inside this element before the child reads, so
			// VariationPoint.ReadFromXml receives the reader on the start tag itself.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				ARObject content = (ARObject)VariationPoint.Value;
				if (content == null)
				{
					content = (ARObject)VariationPoint.SetNew();
				}
				content.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// An absent VARIATION-POINT element removes any previously set variation point.
				if (VariationPoint.Value != null)
				{
					VariationPoint.Clear();
				}
			}
		}

		/// <include file='doc.xml' path='doc/member[@name="Internal.ReadXmlAttributes"]/*' />
		public override void ReadXmlAttributes(XmlReader reader)
		{
			// Every attribute is first reset to its empty value and then set only if present. A
			// missing attribute therefore clears what an earlier read left behind.
			base.ReadXmlAttributes(reader);

			// Si is reset to null so that an element without SI ends up with no value instead of
			// the old one.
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
			// Values other than BREAK and NO-BREAK match no case and leave undefined in place. For
			// example, BREAK="PAGE" is read as undefined and is not written back out.
			Break_.Set(ChapterEnumBreakEnum.undefined);
			if (reader.MoveToAttribute("BREAK"))
			{
				// The XML spellings use hyphens, while the enum members use underscores. This
				// mapping must match the one in WriteAttributesToXml.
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
			// Same reset-then-map pattern as BREAK. Unrecognized values stay undefined.
			KeepWithPrevious.Set(KeepWithPreviousEnum.undefined);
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
			// HelpEntry is read last, but attribute order in the XML does not matter because each
			// one is looked up by name.
			HelpEntry.Set(null);
			if (reader.MoveToAttribute("HELP-ENTRY"))
			{
				HelpEntry.Set(reader.Value);
			}
		}

		/// <summary>
		/// Dictionary-based counterpart of the XmlReader overload, with the same attribute names,
		/// resets and enum mappings. Both overloads must be changed together.
		/// </summary>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			base.ReadXmlAttributes(attributes);
			string tmpValue;

			// TryGetValue leaves tmpValue unset when the key is missing, and in that case the null
			// set just above stays in place.
			Si.Set(null);
			if (attributes.TryGetValue("SI", out tmpValue))
			{
				Si.Set(tmpValue);
			}
			View.Set(null);
			if (attributes.TryGetValue("VIEW", out tmpValue))
			{
				View.Set(tmpValue);
			}
			// Values outside BREAK and NO-BREAK stay undefined, as in the XmlReader overload.
			Break_.Set(ChapterEnumBreakEnum.undefined);
			if (attributes.TryGetValue("BREAK", out tmpValue))
			{
				switch (tmpValue)
				{
					case "BREAK":
						Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
						break;
				}
			}
			// Same mapping as above: KEEP and NO-KEEP map to their enum members, and anything else
			// stays undefined.
			KeepWithPrevious.Set(KeepWithPreviousEnum.undefined);
			if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out tmpValue))
			{
				switch (tmpValue)
				{
					case "KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
						break;
				}
			}
			HelpEntry.Set(null);
			if (attributes.TryGetValue("HELP-ENTRY", out tmpValue))
			{
				HelpEntry.Set(tmpValue);
			}
		}

		/// <include file='doc.xml' path='doc/member[@name="Internal.WriteToXml"]/*' />
		public override void WriteToXml(XmlWriter writer)
		{
			// The base writes its content first, keeping the same element order that ReadFromXml
			// expects.
			base.WriteToXml(writer);
			// Reads through the static accessor, not the Def descriptor, so no descriptor object
			// is created just for serialization.
			if (OpenAccessEnhancedGetdef(this) != null)
			{
				// The DEF wrapper is written here, and the block writes only its inner content.
				// This matches ReadFromXml, which steps inside the wrapper before the block reads.
				writer.WriteStartElement("DEF");
				OpenAccessEnhancedGetdef(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// Written after DEF so that ReadFromXml, which checks DEF first, finds the elements in
			// order.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			// Attributes follow the base attributes in the order SI, VIEW, BREAK,
			// KEEP-WITH-PREVIOUS, HELP-ENTRY.
			base.WriteAttributesToXml(writer);

			// Both null and empty strings are omitted. An empty Si therefore comes back as null
			// after a write-and-read round trip.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
			{
				writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
			{
				writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
			}
			// Only BREAK and NO_BREAK produce an attribute; undefined writes nothing, which the
			// reader turns back into undefined.
			switch (OpenAccessEnhancedGetbreak_(this))
			{
				case ChapterEnumBreakEnum.BREAK:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case ChapterEnumBreakEnum.NO_BREAK:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
			// Only KEEP and NO_KEEP produce an attribute; undefined writes nothing, matching the
			// reset done on read.
			switch (OpenAccessEnhancedGetkeepWithPrevious(this))
			{
				case KeepWithPreviousEnum.KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case KeepWithPreviousEnum.NO_KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
			// Null or empty help entries are omitted, as with SI and VIEW.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGethelpEntry(this)))
			{
				writer.WriteAttributeString("HELP-ENTRY", OpenAccessEnhancedGethelpEntry(this));
			}
		}


		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// The state manager is consulted only while the flags are nonzero. Otherwise the field
			// is returned directly.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Absolute field number equals the local slot plus the count of inherited
					// fields. For example, with 10 inherited fields break_ is field 10.
					int mask = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, mask))
					{
						// When the field is not loaded, the state manager receives the current
						// value as an int and returns the value to use, which is cast back to the
						// enum.
						return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(sm.GetField<int>(owner, mask, ((int)(owner.break_)))));
					}
				}
			}
			// Reached when no state manager is attached, the flags are zero or the field is
			// already loaded.
			return owner.break_;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSetbreak_(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value)
		{
			// Setters test the flags with != 0 while getters use > 0. Both fall back to a plain
			// field write when no manager is attached.
			if ((owner.OpenAccessEnhancedFlags != 0uL))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With a manager attached, the change goes through SetField with the old and
					// new values as ints, and the backing field is not written here.
					sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.break_)), ((int)(value)));
					return;
				}
			}
			// Direct write, used for objects not attached to a state manager, for example one that
			// is still being built in memory.
			owner.break_ = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock OpenAccessEnhancedGetdef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// Object-reference accessors skip the flags test and consult the state manager
			// whenever one is attached.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				// Slot 1 is def; this index must stay equal to its position in the registration
				// array and in the Replace/Provide switches.
				int mask = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, mask))
				{
					return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)(sm.GetObjectField(owner, mask, owner.def)));
				}
			}
			return owner.def;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSetdef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock value)
		{
			// Reference changes go through SetObjectField with the old and new child when a
			// manager is present.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.def, value);
				return;
			}
			owner.def = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static String OpenAccessEnhancedGethelpEntry(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// String accessor for slot 2, using the same flags-then-manager pattern as the enum
			// accessors, but with GetStringField.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int mask = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, mask))
					{
						return sm.GetStringField(owner, mask, owner.helpEntry);
					}
				}
			}
			return owner.helpEntry;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSethelpEntry(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, String value)
		{
			// Passes the old and new strings to the manager. Without a manager it writes helpEntry
			// directly.
			if ((owner.OpenAccessEnhancedFlags != 0uL))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.helpEntry, value);
					return;
				}
			}
			owner.helpEntry = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// Slot 3 accessor. The enum is carried as an int through the manager, as with break_.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int mask = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, mask))
					{
						return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(sm.GetField<int>(owner, mask, ((int)(owner.keepWithPrevious)))));
					}
				}
			}
			return owner.keepWithPrevious;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSetkeepWithPrevious(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value)
		{
			// Writes KeepWithPrevious as an int through the manager when attached.
			if ((owner.OpenAccessEnhancedFlags != 0uL))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.keepWithPrevious)), ((int)(value)));
					return;
				}
			}
			owner.keepWithPrevious = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static String OpenAccessEnhancedGetsi(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// Slot 4 accessor for Si.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int mask = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, mask))
					{
						return sm.GetStringField(owner, mask, owner.si);
					}
				}
			}
			return owner.si;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSetsi(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, String value)
		{
			// Slot 4 setter; the index must match the getter and the registration array.
			if ((owner.OpenAccessEnhancedFlags != 0uL))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.si, value);
					return;
				}
			}
			owner.si = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// Slot 5 accessor for the variation point reference. Like def, it does not test the
			// flags.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				int mask = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, mask))
				{
					return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(sm.GetObjectField(owner, mask, owner.variationPoint)));
				}
			}
			return owner.variationPoint;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSetvariationPoint(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			// Slot 5 setter for the variation point reference.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
				return;
			}
			owner.variationPoint = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static String OpenAccessEnhancedGetview(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner)
		{
			// Slot 6 accessor for View.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int mask = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, mask))
					{
						return sm.GetStringField(owner, mask, owner.view);
					}
				}
			}
			return owner.view;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // For internal use (persistance-layer) only
		public static void OpenAccessEnhancedSetview(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem owner, String value)
		{
			// Slot 6 setter for View.
			if ((owner.OpenAccessEnhancedFlags != 0uL))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.view, value);
					return;
				}
			}
			owner.view = value;
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Called by the state manager to push a value into a field. Subtracting the inherited
			// count gives the local slot; for example, with 10 inherited fields, fieldNumber 13 is
			// slot 3, keepWithPrevious.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				// Every case here must use the same slot numbers as the accessors and the
				// registration array. A mismatch would load a value into the wrong field.
				case 0: this.break_ = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber))); break;
				case 1: this.def = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber))); break;
				case 2: this.helpEntry = ((String)(OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber))); break;
				case 3: this.keepWithPrevious = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber))); break;
				case 4: this.si = ((String)(OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber))); break;
				case 5: this.variationPoint = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber))); break;
				case 6: this.view = ((String)(OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber))); break;
				// Negative or out-of-range local slots belong to an ancestor and are passed to the
				// base implementation.
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
			}
		}

		///<exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Reverse of ReplaceField: hands the current field value to the state manager, with
			// enums sent as ints.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.break_))); break;
				case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.def); break;
				case 2: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.helpEntry); break;
				case 3: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.keepWithPrevious))); break;
				case 4: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si); break;
				case 5: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint); break;
				case 6: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view); break;
				// Field numbers outside this class's seven slots are forwarded to
				// MultilanguageReferrable.
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory given to the registry. It uses the protected parameterless constructor,
			// which leaves name and owner unset.
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem();
		}

		/// <summary>
		/// Number of persistent fields declared by the ancestors. It offsets every local slot index
		/// in this class.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Number of persistent fields declared by this class, set to 7 in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static DefItem()
		{
			#pragma warning disable 162

			// Sized to the seven fields declared here; adding a persistent field means raising
			// this count and extending every slot switch.
			const int OpenAccessEnhancedSlotCountLocal = 7;
			OpenAccessEnhancedSlotCount = OpenAccessEnhancedSlotCountLocal;
			// Requires MultilanguageReferrable's count to be available when this static
			// constructor runs, because all local slot numbers depend on it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCountLocal];
			// Fields are looked up by their exact private names through reflection, and GetField
			// returns null if a name no longer matches. Renaming a backing field therefore means
			// changing its string here.
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("break_", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,true,false, "Break_");
			// The array index is the slot number and must match the accessors; entries are ordered
			// break_, def, helpEntry, keepWithPrevious, si, variationPoint, view.
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("def", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,false,false, "Def");
			fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("helpEntry", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,true,false, "HelpEntry");
			fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("keepWithPrevious", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,true,false, "KeepWithPrevious");
			fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("si", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,true,false, "Si");
			fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,false,false, "VariationPoint");
			fields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem).GetField("view", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false,true,false, "View");
			global::System.Type thisType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem);
			global::System.Type superType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable);
			// Registration passes null as the persistent base type and MultilanguageReferrable
			// separately as the superclass.
			global::System.Type persistentBaseType = null;
			// Supplies the field table and the instance factory, so the registry can create and
			// populate DefItem objects itself.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(thisType, persistentBaseType, fields, superType, OpenAccessEnhancedCreateInstance);
			#pragma warning restore 162
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class. For example, 10 inherited plus 7 gives 17,
			// which a subclass would use as its own inherited count.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Creates an empty instance through the protected constructor and attaches the given
			// state manager before replacing the flags. The id argument is not used in this body.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same construction as the overload above, without an object id parameter.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone. Fields declared here are handled only by whatever
			// the base memberwise clone does.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem clone = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
	}
}
