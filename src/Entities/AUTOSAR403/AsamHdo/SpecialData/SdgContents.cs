/*
 * SdgContents holds the body of a special-data group, which is made of object references
 * (SDX-REF), SD entries and nested SDG entries, and it stores them through Telerik OpenAccess.
 * Each list is read and written through a static OpenAccessEnhanced getter or setter, which goes
 * through the state manager when one is attached and uses the plain field otherwise. The public
 * descriptors are built lazily around those getters, and each list descriptor is handed a callback
 * to the MixedContent descriptor. ReadFromXml clears the three lists and fills them from child
 * elements. WriteToXml emits children only from the mixed-content list, so that list decides both
 * what is written and in what order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.ExtensionInterfaces;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData
{
	[Persistent]
	[ContextID(101, 100, 219)]
	public class SdgContents : ARObject, ISdgContents
	{
		#region Private fields

		/// <summary>
		/// Built on first access by the MixedContent getter. Like the other descriptor fields, it
		/// is not listed in the static registry array, so it is not a persisted field.
		/// </summary>
		private IMixedContentDescriptor mixedContentDescriptor;

		/// <summary>
		/// Managed slot 0 after the inherited fields. WriteToXml reads only this list when writing
		/// children.
		/// </summary>
		private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

		/// <summary>
		/// Built lazily by SdxRef. The field name is spelled as it stands in the code.
		/// </summary>
		private IORListDescriptor<IReferrable> sdxRefDesriptor;

		/// <summary>
		/// Managed slot 3, even though it is declared second. Slot numbers follow the registry
		/// array, not the order of declaration.
		/// </summary>
		private IList<ObjectReference> sdxRef = new List<ObjectReference>();

		private ICreateableListDescriptor<ISd> sdDescriptor;

		/// <summary>
		/// Managed slot 1.
		/// </summary>
		private IList<Sd> sd = new List<Sd>();

		private ICreateableListDescriptor<ISdg> sdgDescriptor;

		/// <summary>
		/// Managed slot 2.
		/// </summary>
		private IList<Sdg> sdg = new List<Sdg>();

		/// <summary>
		/// Set in the static constructor from ARObject's managed field count, and every local slot
		/// is offset by it. For example, if ARObject manages 5 fields, mixedContent is field 5, sd
		/// is 6, sdg is 7 and sdxRef is 8.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set to 4, one for each persisted list of this class.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region Constructors

		/// <exclude />
		[Obsolete("Only ORM purposes")]
		protected SdgContents()
		{
		}

		/// <exclude />
		public SdgContents(BaseElement owner)
			: base(owner)
		{
		}

		/// <exclude />
		protected SdgContents(SdgContents source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region Properties

		/// <exclude />
		[UncheckedGetter]
		public IMixedContentDescriptor MixedContent
		{
			get
			{
				if (mixedContentDescriptor == null)
				{
					// The lambda goes through the static getter rather than the field, so a state
					// manager can load the list before it is used.
					mixedContentDescriptor = new MixedContentDescriptor("MixedContent", this, (owner) => OpenAccessEnhancedGetmixedContent((SdgContents) owner), true);
				}

				return mixedContentDescriptor;
			}
		}

		/// <exclude />
		[UncheckedGetter]
		public IORListDescriptor<IReferrable> SdxRef
		{
			get
			{
				if (sdxRefDesriptor == null)
				{
					var input0 = new ORListDescriptor<IReferrable>.Checks();
					// The list is reached through OpenAccessEnhancedGetsdxRef, and the descriptor
					// gets a callback that returns this object's MixedContent descriptor.
					sdxRefDesriptor = new ORListDescriptor<IReferrable>("SdxRef", this, (owner) => OpenAccessEnhancedGetsdxRef((SdgContents) owner), input0, true, (owner) => ((SdgContents) owner).MixedContent, 0, 255);
				}

				return sdxRefDesriptor;
			}
		}

		/// <exclude />
		public ICreateableListDescriptor<ISd> Sd
		{
			get
			{
				if (sdDescriptor == null)
				{
					var input1 = new CreateableListDescriptor<ISd, Sd>.Checks();
					// The factory lambda builds a new Sd owned by this object, and the getter
					// lambda reads the list through the persistence-aware accessor.
					sdDescriptor = new CreateableListDescriptor<ISd, Sd>("Sd", this, (owner) => OpenAccessEnhancedGetsd((SdgContents) owner), (owner) => new Sd((SdgContents) owner), input1, true, (owner) => ((SdgContents) owner).MixedContent, 0, 255);
				}

				return sdDescriptor;
			}
		}

		/// <exclude />
		public ICreateableListDescriptor<ISdg> Sdg
		{
			get
			{
				if (sdgDescriptor == null)
				{
					var input2 = new CreateableListDescriptor<ISdg, Sdg>.Checks();
					// Same shape as Sd, except that the factory builds a nested Sdg owned by this
					// object.
					sdgDescriptor = new CreateableListDescriptor<ISdg, Sdg>("Sdg", this, (owner) => OpenAccessEnhancedGetsdg((SdgContents) owner), (owner) => new Sdg((SdgContents) owner), input2, true, (owner) => ((SdgContents) owner).MixedContent, 0, 255);
				}

				return sdgDescriptor;
			}
		}

		#endregion

		#region Methods

		/// <exclude />
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Calls the protected copy constructor, which passes the source, the new owner and the
			// copy protocol to ARObject.
			return new SdgContents(this, newOwner, copyProtocol);
		}

		/// <exclude />
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The lists are cleared first so that reading again replaces the earlier content
			// instead of adding to it.
			SdxRef.Clear();
			Sd.Clear();
			Sdg.Clear();
			// Reads sibling child elements one after another. The loop ends when the reader stops
			// on a node that is not an element, such as the parent's end tag.
			while (reader.NodeType == XmlNodeType.Element)
			{
				string packageName;
				string name;
				switch (reader.LocalName)
				{
					case "SDX-REF":
						// The helper returns the reference and also sets the package name and the
						// short name as out values, and all three go into the list.
						SdxRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageName, out name), packageName, name);
						break;
					case "SD":
						// A new SD is added before its content is read, and it is read whether or
						// not the element is empty.
						ARObject item = (ARObject) Sd.AddNew();
						item.ReadFromXml(reader);
						// Moves the reader past the element just read, so the next pass of the
						// loop sees the following sibling.
						XmlReaderHelper.SkipOutToNext(reader);
						break;
					case "SDG":
						ARObject item2 = (ARObject) Sdg.AddNew();
						// An empty SDG has no child content, so only its XML attributes are read.
						if (reader.IsEmptyElement == false)
						{
							item2.ReadFromXml(reader);
						}
						else
						{
							item2.ReadXmlAttributes(reader);
						}

						XmlReaderHelper.SkipOutToNext(reader);
						break;
					default:
						// An element with an unknown name ends the read without consuming it,
						// which leaves the reader on that element for the caller.
						return;
				}
			}
		}

		/// <exclude />
		public override void WriteToXml(XmlWriter writer)
		{
			// The base class writes its own part first, and then the children are written after
			// it.
			base.WriteToXml(writer);
			// Checks for null because the setter can replace the list with null.
			if (OpenAccessEnhancedGetmixedContent(this) != null)
			{
				foreach (MixedContentElement current in OpenAccessEnhancedGetmixedContent(this))
				{
					// An entry whose ArAttribute is "MixedContent" is written without a wrapper
					// element. Every other entry is enclosed in its own XmlElementName.
					if (current.ArAttribute != "MixedContent")
					{
						writer.WriteStartElement(current.XmlElementName());
					}

					XmlReaderHelper.WriteMixedContent(current, writer);
					if (current.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}
		}

		#endregion

		#region Transparent properties

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(SdgContents owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The absolute field number is the local slot plus the inherited count.
				int num = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the state manager reports the field as not loaded, it supplies the value.
				// Otherwise the local field is returned as it is.
				if (!stateManager.IsLoaded(owner, num))
				{
					return (IList<MixedContentElement>) stateManager.GetObjectField(owner, num, owner.mixedContent);
				}
			}

			return owner.mixedContent;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmixedContent(SdgContents owner, IList<MixedContentElement> value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// With a state manager attached, the change goes through SetObjectField so that it
				// can be tracked, and the field is not assigned here.
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
			}
			else
			{
				owner.mixedContent = value;
			}
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<Sd> OpenAccessEnhancedGetsd(SdgContents owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int num = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, num))
				{
					return (IList<Sd>) stateManager.GetObjectField(owner, num, owner.sd);
				}
			}

			return owner.sd;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsd(SdgContents owner, IList<Sd> value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Same pattern as the mixedContent setter, for slot 1.
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.sd, value);
			}
			else
			{
				owner.sd = value;
			}
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<Sdg> OpenAccessEnhancedGetsdg(SdgContents owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int num = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, num))
				{
					return (IList<Sdg>) stateManager.GetObjectField(owner, num, owner.sdg);
				}
			}

			return owner.sdg;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsdg(SdgContents owner, IList<Sdg> value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Same pattern, for slot 2.
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.sdg, value);
			}
			else
			{
				owner.sdg = value;
			}
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<ObjectReference> OpenAccessEnhancedGetsdxRef(SdgContents owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int num = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, num))
				{
					return (IList<ObjectReference>) stateManager.GetObjectField(owner, num, owner.sdxRef);
				}
			}

			return owner.sdxRef;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsdxRef(SdgContents owner, IList<ObjectReference> value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Same pattern, for slot 3, which must match sdxRef's index in the registry array.
				stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.sdxRef, value);
			}
			else
			{
				owner.sdxRef = value;
			}
		}

		#endregion

		#region Methods and constructors

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Turns the absolute field number into a local slot. Any number outside 0 to 3 belongs
			// to a base class and is passed up.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The state manager pushes a value into the raw field, bypassing the setters.
					mixedContent = ((IList<MixedContentElement>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;

				case 1:
					sd = ((IList<Sd>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;

				case 2:
					sdg = ((IList<Sdg>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;

				case 3:
					sdxRef = ((IList<ObjectReference>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;

				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Hands the current raw value of the field to the state manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, mixedContent);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, sd);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, sdg);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, sdxRef);
					return;
			}

			// Reached only for field numbers that are not local, which are passed up to ARObject.
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the protected constructor meant for the ORM, so no owner is set.
			return new SdgContents();
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static SdgContents()
		{
			OpenAccessEnhancedSlotCount = 4;
			// This must be computed before the registry array is used, because all slot offsets
			// depend on it.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			var array = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
			// Each array index is the local slot number, and it must match the numbers used in the
			// getters, setters and switch statements.
			array[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SdgContents).GetField("mixedContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MixedContent");
			array[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SdgContents).GetField("sd", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Sd");
			array[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SdgContents).GetField("sdg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Sdg");
			array[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SdgContents).GetField("sdxRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SdxRef");
			Type typeFromHandle = typeof(ARObject);
			Type typeFromHandle2 = null;
			// Registers the four fields, ARObject as the persistent base type, and the factory
			// delegate for creating instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SdgContents), typeFromHandle2, array, typeFromHandle, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(SdgContents.OpenAccessEnhancedCreateInstance));
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Gives the total field count, inherited plus 4. A subclass would start its own slot
			// numbers from this value.
			return 4 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			var sdgContents = new SdgContents();
			// The new instance is attached to the given state manager and its flags are reset
			// before it is returned. The object id argument is not used.
			sdgContents.OpenAccessEnhancedReplaceStateManager(stateManager);
			sdgContents.OpenAccessEnhancedReplaceFlags();
			return sdgContents;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			var sdgContents = new SdgContents();
			sdgContents.OpenAccessEnhancedReplaceStateManager(stateManager);
			sdgContents.OpenAccessEnhancedReplaceFlags();
			return sdgContents;
		}

		/// <exclude />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone apart from the cast to SdgContents.
			var sdgContents = (SdgContents) base.OpenAccessEnhancedMemberwiseClone();
			return sdgContents;
		}
		#endregion
	}
}
