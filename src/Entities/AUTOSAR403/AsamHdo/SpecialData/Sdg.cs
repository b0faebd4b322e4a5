/*
 * Sdg is a persisted model element with an optional GID attribute, an optional caption (either
 * owned or referenced) and a contents object. Each of the four values is exposed through a lazily
 * built, cached descriptor. The descriptor's getter and setter lambdas go through the static
 * OpenAccessEnhanced accessors, so reads and writes pass through the OpenAccess state manager when
 * one is attached. XML import reads attributes, then SDG-CAPTION, SDG-CAPTION-REF and the contents
 * in that order, and export writes them in the same order. The static constructor registers the
 * four fields with OpenAccess, and their slot offsets must stay in step across the accessors,
 * ReplaceField and ProvideField.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData
{
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Reflection;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.UnitAndValueTypes;
	using System.ComponentModel;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	

	[ContextID(101, 100, 217)]
	[Persistent]
	public class Sdg : ARObject, ISdg
	{
		/// <summary>
		/// Persistent backing fields, slots 0 to 3 after the inherited fields and in this order.
		/// Code outside the OpenAccess members reaches them through the OpenAccessEnhanced
		/// accessors, so lazy loading and change tracking apply.
		/// </summary>
		private string gid;
		/// <summary>
		/// Each descriptor field is null until its property is first read, then holds the cached
		/// descriptor.
		/// </summary>
		private IPrimitiveDescriptor<string> gidDescriptor;
		private SdgCaption sdgCaption;
		private ICreateablePropertyDescriptor<ISdgCaption> sdgCaptionDescriptor;
		private ObjectReference sdgCaptionRef;
		private IORPropertyDescriptor<ISdgCaption> sdgCaptionRefDescriptor;
		private SdgContents sdgContents;
		private ICreateablePropertyDescriptor<ISdgContents> sdgContentsDescriptor;
		/// <summary>
		/// Number of persistent fields managed by ARObject and its bases, set once in the static
		/// constructor. It is added to local offsets to give this class's absolute field numbers.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Count of fields this class adds, matching the registry array and the switch cases.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Used only by the ORM and the OpenAccess factory methods below, which create an empty
		/// instance and then attach a state manager.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected Sdg()
			: base()
		{
		}

		/// <summary>
		/// Creates a new element attached to the given owner.
		/// </summary>
		public Sdg(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Copy constructor reached through CreateElementForCopy; the base class receives the
		/// source, new owner and copy protocol.
		/// </summary>
		protected Sdg(Sdg source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#region Properties
		/// <summary>
		/// A general identifier for the SW Datadictionary elementFor ASAM HDO element: Used by OTX for ASAM HDO generation
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Gid
		{
			get
			{
				// Built on first access and cached, so repeated reads return the same descriptor
				// instance.
				if 	(this.gidDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

					// The only check on Gid rejects values not shorter than DBColumnSizeNormal,
					// keeping it within the database column size.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

					// Getter and setter go through the static accessors rather than the field, so
					// a persisted object lazy-loads and tracks changes. isXmlAttribute marks Gid
					// as an attribute, matching WriteAttributesToXml.
					PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
						"Gid", 
						this, 
						owner => OpenAccessEnhancedGetgid((Sdg)owner), 
						(owner, value) => OpenAccessEnhancedSetgid((Sdg)owner, value), 
						checks, 
						isXmlAttribute: true);

					this.gidDescriptor = descriptor;
				}

				return this.gidDescriptor;
			}
		}

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ISdgCaption> SdgCaption
		{
			get
			{
				if 	(this.sdgCaptionDescriptor == null)
				{
					CreateablePropertyDescriptor<ISdgCaption, SdgCaption>.Checks checks = new CreateablePropertyDescriptor<ISdgCaption, SdgCaption>.Checks();

					// Besides getter and setter, the factory lambda lets SetNew create a caption
					// owned by this Sdg.
					CreateablePropertyDescriptor<ISdgCaption, SdgCaption> descriptor =
						new CreateablePropertyDescriptor<ISdgCaption, SdgCaption>(
							"SdgCaption",
							this,
							owner => OpenAccessEnhancedGetsdgCaption((Sdg)owner),
							(owner, value) => OpenAccessEnhancedSetsdgCaption((Sdg)owner, value),
							owner => new SdgCaption((Sdg)owner),
							checks,
							true,
							false);

					this.sdgCaptionDescriptor = descriptor;
				}

				return this.sdgCaptionDescriptor;
			}
		}

		[UncheckedGetter]
		public IORPropertyDescriptor<ISdgCaption> SdgCaptionRef
		{
			get
			{
				if 	(this.sdgCaptionRefDescriptor == null)
				{
					ORPropertyDescriptor<ISdgCaption>.Checks checks = new ORPropertyDescriptor<ISdgCaption>.Checks();

					// Unlike SdgCaption there is no factory: the value is an ObjectReference set
					// together with a type and path, as in ReadFromXml.
					ORPropertyDescriptor<ISdgCaption> descriptor = new ORPropertyDescriptor<ISdgCaption>(
						"SdgCaptionRef", 
						this, 
						owner => OpenAccessEnhancedGetsdgCaptionRef((Sdg)owner), 
						(owner, value) => OpenAccessEnhancedSetsdgCaptionRef((Sdg)owner, value), 
						checks,
						true,
						false);

					this.sdgCaptionRefDescriptor = descriptor;
				}

				return this.sdgCaptionRefDescriptor;
			}
		}

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ISdgContents> SdgContents
		{
			get
			{
				if 	(this.sdgContentsDescriptor == null)
				{
					CreateablePropertyDescriptor<ISdgContents, SdgContents>.Checks checks = new CreateablePropertyDescriptor<ISdgContents, SdgContents>.Checks();

					CreateablePropertyDescriptor<ISdgContents, SdgContents> descriptor =
						new CreateablePropertyDescriptor<ISdgContents, SdgContents>(
							"SdgContents",
							this,
							owner => OpenAccessEnhancedGetsdgContents((Sdg)owner),
							(owner, value) => OpenAccessEnhancedSetsdgContents((Sdg)owner, value),
							owner => new SdgContents((Sdg)owner),
							checks,
							true,
							false);

					this.sdgContentsDescriptor = descriptor;
				}

				return this.sdgContentsDescriptor;
			}
		}

		#endregion

		#region Functions
		/// <summary>
		/// Called by the copy machinery to create the copy; the protected copy constructor passes
		/// the work to the base class.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new Sdg(this, newOwner, copyProtocol);
		}
		#endregion
		#region XML Methods

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Captured before the base call so the empty-element decision rests on this element's
			// own start tag.
			bool isEmptyTag = reader.IsEmptyElement;
		
			base.ReadFromXml(reader, header);
		
			if (isEmptyTag)
			{
				// An empty SDG element carries no content, so the object is deleted rather than
				// kept with stale or default children.
				Delete();
				return;
			}

			// The caption is optional. An existing caption object is reused and overwritten;
			// otherwise a new one is created through the descriptor's factory.
			if (reader.IsStartElement("SDG-CAPTION", reader.NamespaceURI))
			{
				ARObject item = (ARObject)this.SdgCaption.Value;

				if (item == null)
				{
					item = (ARObject)this.SdgCaption.SetNew();
				}

				item.ReadFromXml(reader);
				// Moves the reader past the caption element so the next check sees the following
				// sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// No caption in the XML, so any caption from an earlier state is removed and
				// re-import matches the file.
				if (this.SdgCaption.Value != null)
				{
					this.SdgCaption.Clear();
				}
			}


			// Cleared first so that a file without SDG-CAPTION-REF leaves no old reference behind.
			this.SdgCaptionRef.Clear();

			if (reader.IsStartElement("SDG-CAPTION-REF", reader.NamespaceURI))
			{
				string refType, path;
				// ReadObjectReferenceContent returns the reference and yields its type and path,
				// which are stored together.
				this.SdgCaptionRef.Set(
					XmlReaderHelper.ReadObjectReferenceContent(reader, out refType, out path),
					refType,
					path);
			}

			// Contents are not optional here. An object is created if missing and always asked to
			// read from the current position, whatever elements remain.
			if (this.SdgContents.Value == null)
			{
				this.SdgContents.SetNew();
			}
			((IARObject)this.SdgContents.Value).ReadFromXml(reader);
		}

		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);

			// Reset before reading so an element without a GID attribute clears a value left from
			// an earlier import.
			this.Gid.Set(null);


			if (reader.MoveToAttribute("GID"))
			{
				this.Gid.Set(reader.Value);
			}
		}

		/// <summary>
		/// Dictionary overload with the same rule: Gid is cleared, then set only when a GID key
		/// exists.
		/// </summary>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			base.ReadXmlAttributes(attributes);

			this.Gid.Set(null);
		
			string attributeValue;

			if (attributes.TryGetValue("GID", out attributeValue))
			{
				this.Gid.Set(attributeValue);
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			// Children are written in the order ReadFromXml expects them: caption, caption
			// reference, contents.
			base.WriteToXml(writer);


			if (OpenAccessEnhancedGetsdgCaption(this) != null)
			{
				// The wrapper element is written here, around the caption's own output, matching
				// the SDG-CAPTION check on import.
				writer.WriteStartElement("SDG-CAPTION");
				OpenAccessEnhancedGetsdgCaption(this).WriteToXml(writer);
				writer.WriteEndElement(); 
			}

			if (OpenAccessEnhancedGetsdgCaptionRef(this) != null)
			{
				// A reference with a null or empty export path is skipped, so no SDG-CAPTION-REF
				// without a target path is written.
				if (!String.IsNullOrEmpty(OpenAccessEnhancedGetsdgCaptionRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsdgCaptionRef(this), "SDG-CAPTION-REF");
				}
			}

			if (OpenAccessEnhancedGetsdgContents(this) != null)
			{
				// Contents are written without a wrapper element, matching ReadFromXml, which
				// hands the reader to the contents object directly.
				OpenAccessEnhancedGetsdgContents(this).WriteToXml(writer);
			}
		}

		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);

			// GID is omitted when null or empty, so reading it back yields null in both cases.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetgid(this)))
			{
				writer.WriteAttributeString("GID", OpenAccessEnhancedGetgid(this));
			}
		}
		#endregion

		#region OpenAccess-enhanced features

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetgid(Sdg owner)
		{
			// With enhancement flags set and a state manager attached, an unloaded gid is fetched
			// by the state manager, which receives the current field value. Otherwise the field is
			// returned as is.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
				if (stm != null)
				{
					// Offset 0: gid is the first field after those inherited from ARObject. For
					// example, if ARObject manages 5 fields, gid is field 5 and sdgContents is
					// field 8.
					int index = OpenAccessEnhancedInheritedFieldCount + 0;
					if (!stm.IsLoaded(owner, index))
					{
						return stm.GetStringField(owner, index, owner.gid);
					}
				}
			}
			return owner.gid;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetgid(Sdg owner, string value)
		{
			// On a managed object the state manager performs the write, receiving the old and new
			// values, and the method returns without touching the field. A transient object stores
			// the value directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
				if (stm != null)
				{
					stm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.gid, value);
					return;
				}
			}
			owner.gid = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SdgCaption OpenAccessEnhancedGetsdgCaption(Sdg owner)
		{
			// This accessor checks only for an attached state manager before lazy-loading slot 1.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
			if (stm != null)
			{
				int index = OpenAccessEnhancedInheritedFieldCount + 1;
				if (!stm.IsLoaded(owner, index))
				{
					return (SdgCaption)stm.GetObjectField(owner, index, owner.sdgCaption);
				}
			}
			return owner.sdgCaption;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsdgCaption(Sdg owner, SdgCaption value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
			if (stm != null)
			{
				// Slot 1; the state manager receives the old and new captions.
				stm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.sdgCaption, value);
				return;
			}
			owner.sdgCaption = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetsdgCaptionRef(Sdg owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
			if (stm != null)
			{
				// Slot 2, the caption reference, following the same load-on-demand pattern.
				int index = OpenAccessEnhancedInheritedFieldCount + 2;
				if (!stm.IsLoaded(owner, index))
				{
					return (ObjectReference)stm.GetObjectField(owner, index, owner.sdgCaptionRef);
				}
			}
			return owner.sdgCaptionRef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsdgCaptionRef(Sdg owner, ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
			if (stm != null)
			{
				stm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.sdgCaptionRef, value);
				return;
			}
			owner.sdgCaptionRef = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SdgContents OpenAccessEnhancedGetsdgContents(Sdg owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
			if (stm != null)
			{
				// Slot 3, the contents object.
				int index = OpenAccessEnhancedInheritedFieldCount + 3;
				if (!stm.IsLoaded(owner, index))
				{
					return (SdgContents)stm.GetObjectField(owner, index, owner.sdgContents);
				}
			}
			return owner.sdgContents;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsdgContents(Sdg owner, SdgContents value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
			if (stm != null)
			{
				stm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.sdgContents, value);
				return;
			}
			owner.sdgContents = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The state manager passes absolute field numbers. Subtracting the inherited count
			// gives the local slot, and anything outside 0 to 3 belongs to a base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Each case copies the state manager's value into the raw field, bypassing the
					// accessors.
					this.gid = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					this.sdgCaption = (SdgCaption)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.sdgCaptionRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 3:
					this.sdgContents = (SdgContents)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirror of ReplaceField: hands the raw field value of the requested slot to the state
			// manager.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.gid);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sdgCaption);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sdgCaptionRef);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sdgContents);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory registered in the static constructor for the runtime to create empty
			// instances.
			return new Sdg();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static Sdg()
		{
			// Must equal the registry array length and the number of switch cases above.
			OpenAccessEnhancedSlotCount = 4;
			// Taken from ARObject so this class's slots start right after the inherited ones.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
			
			// Array positions equal the slot offsets used elsewhere. The field names are looked up
			// by reflection, so renaming a backing field requires changing the string too.
			persistentFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(Sdg).GetField("gid", 
				BindingFlags.NonPublic | BindingFlags.Instance),
				false,
				true,
				false,
				"Gid"
			);
				
			persistentFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(Sdg).GetField("sdgCaption", 
				BindingFlags.NonPublic | BindingFlags.Instance),
				false,
				false,
				false,
				"SdgCaption"
			);
				
			persistentFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(Sdg).GetField("sdgCaptionRef", 
				BindingFlags.NonPublic | BindingFlags.Instance),
				false,
				false,
				false,
				"SdgCaptionRef"
			);
				
			persistentFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(Sdg).GetField("sdgContents", 
				BindingFlags.NonPublic | BindingFlags.Instance),
				false,
				false,
				false,
				"SdgContents"
			); 
				
			// Registers the type with ARObject as its persistent base and
			// OpenAccessEnhancedCreateInstance as its factory.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sdg), null, persistentFieldInfo, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class, which a derived class would use as its
			// inherited count; for example, 5 inherited plus 4 gives 9.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Creates an empty instance, attaches the given state manager and updates its flags;
			// the overload below does the same.
			Sdg instance = new Sdg();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			Sdg instance = new Sdg();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No fields of this class need extra handling after the base clone.
			Sdg clone = (Sdg)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
	}
}
