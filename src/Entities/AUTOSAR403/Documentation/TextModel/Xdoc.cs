/*
 * Stores six optional documentation attributes (a number, state, date, publisher, URL child and
 * position) on a single-language referrable element, and moves them to and from XML and a Telerik
 * OpenAccess store. Each public descriptor property is built on first use and reaches its value
 * only through a pair of static get/set accessors. Those accessors go through the object's
 * OpenAccess state manager when one is attached and otherwise use the private backing field.
 * ReadFromXml and WriteToXml handle the child elements after the base class content, in the fixed
 * order NUMBER, STATE, DATE, PUBLISHER, URL, POSITION. The static constructor registers the
 * backing fields with OpenAccess under slot numbers placed after the fields the base class already
 * manages.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
	using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using System;
	using System.Linq.Expressions;
	using System.Xml;
	using Telerik.OpenAccess;

	
	[ContextIDAttribute(101, 100, 137)]
	[PersistentAttribute]
	public class Xdoc : SingleLanguageReferrable, IXdoc
	{
		private IPrimitiveDescriptor<string> numberDescriptor;
		private IPrimitiveDescriptor<string> stateDescriptor;
		private IPrimitiveDescriptor<DateTime?> dateDescriptor;
		private IPrimitiveDescriptor<string> publisherDescriptor;
		private ICreateablePropertyDescriptor<IUrl> urlDescriptor;
		private IPrimitiveDescriptor<string> positionDescriptor;

		/// <summary>
		/// Parameterless constructor used only for ORM materialisation;
		/// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads create
		/// instances through it.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected Xdoc()
		{
		}
		
		/// <summary>
		/// Builds the element name from the owner and the "Xdoc" default via ElementNameHelper,
		/// then chains to the named constructor.
		/// </summary>
		public Xdoc(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		static private string DefaultName
		{
			get
			{
				string defaultName = "Xdoc";
				return defaultName;
			}
		}

		public Xdoc(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor reached through CreateElementForCopy; the base class does the copying
		/// according to the copy protocol.
		/// </summary>
		protected Xdoc(Xdoc source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Builds the descriptor on first access and caches it in numberDescriptor, so later calls
		/// return the same instance. Its check set rejects strings not shorter than
		/// DBColumnSizeNormal. Reads and writes pass through the static number accessors.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Number
		{
			get
			{
				if (numberDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((BaseElement owner, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					PrimitiveDescriptor<string> tmpNumberDescriptor = new PrimitiveDescriptor<string>("Number", this, owner => OpenAccessEnhancedGetnumber((Xdoc)owner), (owner, value) => OpenAccessEnhancedSetnumber((Xdoc)owner, value), checks, true, false);
					numberDescriptor = tmpNumberDescriptor;
				}
				return numberDescriptor;
			}
		}

		/// <summary>
		/// Same lazy pattern as Number: cached descriptor, a length check against
		/// DBColumnSizeNormal, and reads and writes through the static state accessors.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> State
		{
			get
			{
				if (stateDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((BaseElement owner, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					PrimitiveDescriptor<string> tmpStateDescriptor = new PrimitiveDescriptor<string>("State", this, owner => OpenAccessEnhancedGetstate((Xdoc)owner), (owner, value) => OpenAccessEnhancedSetstate((Xdoc)owner, value), checks, true, false);
					stateDescriptor = tmpStateDescriptor;
				}
				return stateDescriptor;
			}
		}

		/// <summary>
		/// Has an empty check set, because a nullable DateTime has no length to limit; the value
		/// goes through the static date accessors.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<DateTime?> Date
		{
			get
			{
				if (dateDescriptor == null)
				{
					PrimitiveDescriptor<DateTime?>.Checks checks = new PrimitiveDescriptor<DateTime?>.Checks();
					PrimitiveDescriptor<DateTime?> tmpDateDescriptor = new PrimitiveDescriptor<DateTime?>("Date", this, owner => OpenAccessEnhancedGetdate((Xdoc)owner), (owner, value) => OpenAccessEnhancedSetdate((Xdoc)owner, value), checks, true, false);
					dateDescriptor = tmpDateDescriptor;
				}
				return dateDescriptor;
			}
		}

		/// <summary>
		/// Cached on first access, with the same DBColumnSizeNormal length check as the other
		/// string descriptors.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Publisher
		{
			get
			{
				if (publisherDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((BaseElement owner, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					PrimitiveDescriptor<string> tmpPublisherDescriptor = new PrimitiveDescriptor<string>("Publisher", this, owner => OpenAccessEnhancedGetpublisher((Xdoc)owner), (owner, value) => OpenAccessEnhancedSetpublisher((Xdoc)owner, value), checks, true, false);
					publisherDescriptor = tmpPublisherDescriptor;
				}
				return publisherDescriptor;
			}
		}

		/// <summary>
		/// A creatable descriptor: besides get and set it carries a factory that builds a new Url
		/// owned by this Xdoc. ReadFromXml uses that factory through SetNew. No checks are
		/// registered.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IUrl> Url
		{
			get
			{
				if (urlDescriptor == null)
				{
					CreateablePropertyDescriptor<IUrl, Url>.Checks checks = new CreateablePropertyDescriptor<IUrl, Url>.Checks();
					CreateablePropertyDescriptor<IUrl, Url> tmpUrlDescriptor = new CreateablePropertyDescriptor<IUrl, Url>("Url", this, owner => OpenAccessEnhancedGeturl((Xdoc)owner), (owner, value) => OpenAccessEnhancedSeturl((Xdoc)owner, value), owner => new Url((Xdoc)owner), checks, true, false);
					urlDescriptor = tmpUrlDescriptor;
				}
				return urlDescriptor;
			}
		}

		/// <summary>
		/// Cached on first access, with the same DBColumnSizeNormal length check as the other
		/// string descriptors.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Position
		{
			get
			{
				if (positionDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((BaseElement owner, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					PrimitiveDescriptor<string> tmpPositionDescriptor = new PrimitiveDescriptor<string>("Position", this, owner => OpenAccessEnhancedGetposition((Xdoc)owner), (owner, value) => OpenAccessEnhancedSetposition((Xdoc)owner, value), checks, true, false);
					positionDescriptor = tmpPositionDescriptor;
				}
				return positionDescriptor;
			}
		}

		/// <summary>
		/// Returns a new Xdoc made by the protected copy constructor, so the base copy logic runs
		/// with the given owner and protocol.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new Xdoc(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads the children in the one order the checks below follow. IsStartElement only tests
		/// the current node, so a child out of sequence is not matched here and its property keeps
		/// the value set before the test.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base content must be consumed first, so that the reader is positioned at the
			// first Xdoc child when the checks below run.
			base.ReadFromXml(reader, header);
			{
				((Xdoc)this).Number.Set(null);
				// Number is cleared before the test, so a missing NUMBER element leaves null
				// rather than a value from an earlier read.
				if (reader.IsStartElement(@"NUMBER", reader.NamespaceURI))
				{
					// An empty element without attributes carries no content; it is skipped and
					// the property stays null. Any other form is read as text.
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						((Xdoc)this).Number.Set(reader.ReadElementContentAsString());
					}
					else
					{
						// Moves the reader past the empty element, so the next IsStartElement test
						// sees the following sibling.
						XmlReaderHelper.SkipOutToNext(reader);
					}
				}

				((Xdoc)this).State.Set(null);
				// Uses the same clear-then-read pattern as NUMBER: Set(null) first, then text
				// content only from a non-empty or attributed element.
				if (reader.IsStartElement(@"STATE", reader.NamespaceURI))
				{
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						((Xdoc)this).State.Set(reader.ReadElementContentAsString());
					}
					else
					{
						XmlReaderHelper.SkipOutToNext(reader);
					}
				}

				((Xdoc)this).Date.Set(null);
				// DATE is parsed with ReadElementContentAsDateTime, so the content must be a valid
				// xsd:dateTime; an empty element leaves Date null.
				if (reader.IsStartElement(@"DATE", reader.NamespaceURI))
				{
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						((Xdoc)this).Date.Set(reader.ReadElementContentAsDateTime());
					}
					else
					{
						XmlReaderHelper.SkipOutToNext(reader);
					}
				}

				((Xdoc)this).Publisher.Set(null);
				// Uses the same clear-then-read pattern as NUMBER and STATE.
				if (reader.IsStartElement(@"PUBLISHER", reader.NamespaceURI))
				{
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						((Xdoc)this).Publisher.Set(reader.ReadElementContentAsString());
					}
					else
					{
						XmlReaderHelper.SkipOutToNext(reader);
					}
				}

				// The URL child is an object, not a string. An existing Url instance is reused,
				// and a new one is created only when none exists; when the element is absent, any
				// existing Url is cleared.
				if (reader.IsStartElement(@"URL", reader.NamespaceURI))
				{
					// The cast to ARObject gives access to the reader-only ReadFromXml overload
					// the Url child uses.
					ARObject pUrl = (ARObject)((Xdoc)this).Url.Value;
					if (pUrl == null)
					{
						// SetNew runs the factory registered in the Url descriptor, so the new
						// child is owned by this Xdoc.
						pUrl = (ARObject)((Xdoc)this).Url.SetNew();
					}
					pUrl.ReadFromXml(reader);
					// After the child has read its own content, this skips past the URL element so
					// POSITION can be tested next.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else if (((Xdoc)this).Url.Value != null)
				{
					((Xdoc)this).Url.Clear();
				}

				((Xdoc)this).Position.Set(null);
				// POSITION is the last child handled here; it uses the same clear-then-read
				// pattern as the other strings.
				if (reader.IsStartElement(@"POSITION", reader.NamespaceURI))
				{
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						((Xdoc)this).Position.Set(reader.ReadElementContentAsString());
					}
					else
					{
						XmlReaderHelper.SkipOutToNext(reader);
					}
				}
			}
		}
		
		/// <summary>
		/// Writes only the properties that have content, in the same order ReadFromXml expects.
		/// Null and empty strings are both omitted, so an empty string written here reads back as
		/// null.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base content is written first, which matches the order ReadFromXml consumes it
			// in.
			base.WriteToXml(writer);
			{
				// Reads the raw stored value through the static accessor, not the descriptor, so
				// no checks run while writing.
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetnumber(this)))
				{
					writer.WriteElementString(@"NUMBER", OpenAccessEnhancedGetnumber(this));
				}

				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetstate(this)))
				{
					writer.WriteElementString(@"STATE", OpenAccessEnhancedGetstate(this));
				}

				// A null date writes no DATE element at all.
				if (OpenAccessEnhancedGetdate(this).HasValue)
				{
					// The format writes seconds and the UTC offset with a colon, for example
					// "+02:00"; fractional seconds are not written, so they do not survive a
					// write/read round trip.
					writer.WriteElementString(@"DATE", OpenAccessEnhancedGetdate(this).Value.ToString(@"yyyy-MM-dd'T'HH:mm:sszzz"));
				}

				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetpublisher(this)))
				{
					writer.WriteElementString(@"PUBLISHER", OpenAccessEnhancedGetpublisher(this));
				}

				// The URL wrapper element is opened here, and the Url child writes only its own
				// content inside it.
				if (OpenAccessEnhancedGeturl(this) != null)
				{
					writer.WriteStartElement(@"URL");
					OpenAccessEnhancedGeturl(this).WriteToXml(writer);
					writer.WriteEndElement();
				}

				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetposition(this)))
				{
					writer.WriteElementString(@"POSITION", OpenAccessEnhancedGetposition(this));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the Date property; it is managed slot 0 after the inherited fields.
		/// </summary>
		private System.Nullable<System.DateTime> date;
		/// <summary>
		/// When the object is flagged as managed and has a state manager, an unloaded slot is
		/// fetched through that manager, which receives the current field value. In every other
		/// case the backing field is returned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdate(Xdoc owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The absolute slot number is this class's offset plus the count of fields
					// inherited from SingleLanguageReferrable, the same offset used in the static
					// registration.
					int field = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, field))
					{
						return stateManager.GetNullableField<System.DateTime>(owner, field, owner.date);
					}
				}
			}
			return owner.date;
		}
		/// <summary>
		/// With a state manager on a flagged object, the manager receives the slot, the old value
		/// and the new value, and the method returns without touching the field; otherwise the
		/// field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdate(Xdoc owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.date, value);
					return;
				}
			}
			owner.date = value;
		}
		
		/// <summary>
		/// Backing field for Number; slot offset 1. The slots follow the registration order (date,
		/// number, position, publisher, state, url), not the XML order.
		/// </summary>
		private string number;
		/// <summary>
		/// Uses the same load-on-demand rule as the date getter, applied to slot offset 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnumber(Xdoc owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int field = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, field))
					{
						return stateManager.GetStringField(owner, field, owner.number);
					}
				}
			}
			return owner.number;
		}
		/// <summary>
		/// Uses the same write path as the date setter, applied to slot offset 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnumber(Xdoc owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.number, value);
					return;
				}
			}
			owner.number = value;
		}
		
		/// <summary>
		/// Backing field for Position; slot offset 2.
		/// </summary>
		private string position;
		/// <summary>
		/// Uses the same load-on-demand rule as the date getter, applied to slot offset 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetposition(Xdoc owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int field = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, field))
					{
						return stateManager.GetStringField(owner, field, owner.position);
					}
				}
			}
			return owner.position;
		}
		/// <summary>
		/// Uses the same write path as the date setter, applied to slot offset 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetposition(Xdoc owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.position, value);
					return;
				}
			}
			owner.position = value;
		}
		
		/// <summary>
		/// Backing field for Publisher; slot offset 3.
		/// </summary>
		private string publisher;
		/// <summary>
		/// Uses the same load-on-demand rule as the date getter, applied to slot offset 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetpublisher(Xdoc owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int field = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, field))
					{
						return stateManager.GetStringField(owner, field, owner.publisher);
					}
				}
			}
			return owner.publisher;
		}
		/// <summary>
		/// Uses the same write path as the date setter, applied to slot offset 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpublisher(Xdoc owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.publisher, value);
					return;
				}
			}
			owner.publisher = value;
		}
		
		/// <summary>
		/// Backing field for State; slot offset 4.
		/// </summary>
		private string state;
		/// <summary>
		/// Uses the same load-on-demand rule as the date getter, applied to slot offset 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetstate(Xdoc owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int field = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, field))
					{
						return stateManager.GetStringField(owner, field, owner.state);
					}
				}
			}
			return owner.state;
		}
		/// <summary>
		/// Uses the same write path as the date setter, applied to slot offset 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstate(Xdoc owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.state, value);
					return;
				}
			}
			owner.state = value;
		}
		/// <summary>
		/// Backing field for the Url child object; slot offset 5.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url url;
		/// <summary>
		/// Unlike the primitive getters, this one checks only whether a state manager exists;
		/// OpenAccessEnhancedFlags is not consulted. An unloaded slot is fetched as an object field
		/// and cast back to Url.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url OpenAccessEnhancedGeturl(Xdoc owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int field = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, field))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url)stateManager.GetObjectField(owner, field, owner.url);
				}
			}
			return owner.url;
		}
		/// <summary>
		/// Routes the new Url through the state manager whenever one exists, whatever the flags;
		/// otherwise it assigns the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeturl(Xdoc owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.url, value);
				return;
			}
			owner.url = value;
		}
		/// <summary>
		/// Called with an absolute slot number and converted to this class's offset. For example,
		/// with 8 inherited fields, slot 11 gives offset 3 and replaces publisher, while slot 5
		/// gives -3 and falls to the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Each case must name the same field as the matching offset in
					// registryFieldInfos and in the accessors, or values would be stored in the
					// wrong field.
					this.date = base.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 1:
					this.number = base.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
					this.position = base.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					this.publisher = base.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4:
					this.state = base.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5:
					this.url = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url)base.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		/// <summary>
		/// The mirror of OpenAccessEnhancedReplaceField: it hands the current field value for a
		/// slot to the state manager, using the same offset mapping and the same fallback to the
		/// base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					base.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.date);
					break;
				case 1:
					base.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.number);
					break;
				case 2:
					base.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.position);
					break;
				case 3:
					base.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.publisher);
					break;
				case 4:
					base.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.state);
					break;
				case 5:
					base.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.url);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// The factory passed to RegisterType, used to create empty instances through the ORM-only
		/// constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Xdoc();
		}
		
		/// <summary>
		/// Number of managed slots owned by the base classes. Every slot number in this class is
		/// offset by this value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Registers the six fields by reflection on their private names, so renaming a backing
		/// field would make GetField find nothing for that entry. Array positions 0 to 5 must match
		/// the offsets used in the accessors and the switch statements.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Xdoc()
		{
			OpenAccessEnhancedSlotCount = 6;
			// This must be read from the base class before any offset is used. It comes from the
			// base's own managed-field count.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.SingleLanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			registryFieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xdoc).GetField("date", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Date");
			registryFieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xdoc).GetField("number", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Number");
			registryFieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xdoc).GetField("position", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Position");
			registryFieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xdoc).GetField("publisher", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Publisher");
			registryFieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xdoc).GetField("state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "State");
			// The url entry differs from the primitive entries in its second flag argument.
			registryFieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xdoc).GetField("url", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Url");
			System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.SingleLanguageReferrable);
			System.Type collectionType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Xdoc), collectionType, registryFieldInfos, baseType, Xdoc.OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Hides the base method with its own total, so a class deriving from Xdoc would start its
		/// own slots after these six.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Builds an empty instance and attaches the given state manager before replacing the
		/// flags. The object id parameter is not used here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			Xdoc temp = new Xdoc();
			temp.OpenAccessEnhancedReplaceStateManager(stateManager);
			temp.OpenAccessEnhancedReplaceFlags();
			return temp;
		}
		

		/// <summary>
		/// Same construction as the overload above, for the case where no object id is supplied.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Xdoc temp = new Xdoc();
			temp.OpenAccessEnhancedReplaceStateManager(stateManager);
			temp.OpenAccessEnhancedReplaceFlags();
			return temp;
		}

		/// <summary>
		/// Delegates cloning to the base class and only narrows the result to Xdoc.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			Xdoc temp = (Xdoc)base.OpenAccessEnhancedMemberwiseClone();
			return temp;
		}
	}
}
