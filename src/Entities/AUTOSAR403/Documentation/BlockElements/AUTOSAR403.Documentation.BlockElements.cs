/*
 * Defines an abstract persisted entity that adds one list of trace references to an Identifiable,
 * each stored as an ObjectReference and exposed as IMultilanguageReferrable targets. XML reading
 * fills that list through the TraceRefs descriptor from a TRACE-REFS container, and XML writing
 * emits it back as TRACE-REF children. The persistence layer reaches the same backing list through
 * static get/set helpers and field-number callbacks. Those callbacks locate this class's single
 * field by an offset computed once in the static constructor from the base class's managed field
 * count.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{

	[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 189)]
	[global::Telerik.OpenAccess.PersistentAttribute]
	public abstract class Traceable : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, ITraceable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceReferrableSubtypes.ITraceRefs, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceableSubtypes.ITraceRefs, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, global::System.IComparable<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

			// Cache for the descriptor built lazily by the TraceRefs getter, so one descriptor
			// instance serves every later access on this object.
			private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable> traceRefsDesriptor;

			// Number of persistent fields managed by Identifiable and its bases; this class's own
			// field number is this value plus its local index 0.
			private static readonly int OpenAccessEnhancedInheritedFieldCount;

			private static readonly int OpenAccessEnhancedSlotCount;


		// Starts as an empty list, so a new in-memory object has no trace references rather than a
		// null list.
		private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> traceRefs = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();

		[global::System.Obsolete("Only ORM purposes")]
		protected Traceable() 
		{
		}

		// Builds a default name from the owner and the "Traceable" base name, then delegates to
		// the name-and-owner constructor.
		public Traceable(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) :
    		this(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) 
		{
		}

		private static string DefaultName
		{
			get
			{
				string name = "Traceable";
				return name;
			}
		}

		public Traceable(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		// Copy constructor used for cloning into a new owner; it passes the source, new owner and
		// copy protocol to the Identifiable copy constructor.
		protected Traceable(Traceable source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base((global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable)source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// <para>Used XML schema element: TRACE-REFS Multiple occurrence</para>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable> TraceRefs
		{
			get
			{
				// Created only on first access; later calls return the cached descriptor.
				if ((object)traceRefsDesriptor==null)
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable>.Checks();
					// The accessor lambda reads the list through OpenAccessEnhancedGettraceRefs,
					// so descriptor operations see state-manager-loaded data rather than a
					// possibly unloaded raw field.
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable>("TraceRefs", this, (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) =>
					{
						return Traceable.OpenAccessEnhancedGettraceRefs((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable)(object)owner);
					}, checks, true, null, 0, 255);
					traceRefsDesriptor = descriptor;
				}
				return traceRefsDesriptor;
			}
		}

		public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// Base content is read first because the reader must be positioned past the inherited
			// elements before TRACE-REFS can be recognised.
			base.ReadFromXml(reader, header);
			((global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable>)TraceRefs).Clear();
			if (reader.IsStartElement("TRACE-REFS", reader.NamespaceURI))
			{
				// An empty element such as <TRACE-REFS/> has no children to read, so the loop is
				// skipped and only the skip-out step runs.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					// Termination depends on each ReadObjectReferenceContent call advancing the
					// reader; the loop stops at the container's end tag.
					while (reader.NodeType!=System.Xml.XmlNodeType.EndElement)
					{
						string refBase, refDest;
						// The reference base and destination read from the element are passed
						// along with the reference so the descriptor can store them with the
						// entry.
						TraceRefs.Add(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out refBase, out refDest), refBase, refDest);
					}
				}
				// Runs for both the empty and the non-empty case, moving the reader out of the
				// TRACE-REFS container so the next sibling can be read.
				global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
		}

		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// With an empty list no container element is written at all, so reading the result
			// back yields an empty list through the Clear above.
			if (OpenAccessEnhancedGettraceRefs(this).Count > 0)
			{
				writer.WriteStartElement("TRACE-REFS");
				foreach (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference reference in OpenAccessEnhancedGettraceRefs(this))
				{
					// References with a null or empty export path are left out; if every entry is
					// left out, an empty TRACE-REFS element is still written.
					if (!string.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
					{
						global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, reference, "TRACE-REF");
					}
				}
				writer.WriteEndElement();
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGettraceRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable owner)
		{
			// Without a state manager the object is not attached to persistence and the raw field
			// is returned directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((object)stateManager!=null)
			{
				int num = 0+global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable.OpenAccessEnhancedInheritedFieldCount;
				// When the field is not yet loaded, the state manager supplies the value and
				// receives the current field value for comparison.
				if (!stateManager.IsLoaded(owner, num))
				{
					return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, num, (object)owner.traceRefs);
				}
			}
			return owner.traceRefs;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettraceRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((object)stateManager!=null)
			{
				// Attached objects route the change through the state manager with both the old
				// and new list, so the change can be tracked instead of overwriting the field
				// silently.
				stateManager.SetObjectField(owner, 0+global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable.OpenAccessEnhancedInheritedFieldCount, (object)owner.traceRefs, (object)value);
			}
			else
			{
				owner.traceRefs = value;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps the global field number to a local one. For
			// example, with 5 inherited fields, number 5 becomes case 0 (traceRefs), while number
			// 3 becomes -2 and goes to the base class.
			switch (fieldNumber-global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable.OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				// Stores the value the state manager hands back for this field number into the
				// backing list.
				traceRefs = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber-global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable.OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				// Mirror of the replace path: hands the current backing list to the state manager
				// for the same field number.
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)traceRefs);
				break;
			default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static Traceable()
		{
			// One persistent slot, matching the single traceRefs field registered below.
			OpenAccessEnhancedSlotCount = 1;
			// Taken from Identifiable so this class's field numbers start right after all
			// inherited ones; every field-number switch and accessor here depends on this value.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// Looks up the private traceRefs field by reflection and registers it under the name
			// TraceRefs.
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable).GetField("traceRefs", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TraceRefs");
			global::System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			global::System.Type noType = null;
			// Registered with Identifiable as base type and with no instance factory, which fits
			// an abstract class.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType((global::System.Type)typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable), (global::System.Type)noType, fields, (global::System.Type)baseType, (global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance)null);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public new static global::System.Int32 OpenAccessEnhancedGetManagedFieldCount()
		{
			// Adds this class's one field to the inherited count, so a subclass computing its own
			// offset from this value starts after traceRefs.
			return 1+global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable.OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Traceable is abstract, so no instance is produced here.
			return null;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above: no instance is created for the abstract type.
			return null;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Casts the base clone to Traceable without handling the traceRefs field separately.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable openAccessEnhancedMemberwiseClone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Traceable)base.OpenAccessEnhancedMemberwiseClone();
			return openAccessEnhancedMemberwiseClone;
		}
	}
}
