/*
 * Holds an ordered list of LLongName items on an ARObject, exposes that list through a descriptor
 * built on first use, and reads and writes it as a run of "L-4" XML elements that follow the base
 * content. Persistence goes through Telerik OpenAccess. The list lives in field l4, which the
 * static constructor registers by name and numbers after ARObject's managed fields. Reads and
 * writes of l4 go through the static accessors, so once a state manager is attached, loading and
 * change tracking happen there; without one, the accessors use the field directly.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xml;
    using System.ComponentModel;
    using torneTec;
    using torneTec.Diagnostics;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Serialization;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Validation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.RT.Utilities;
    using Telerik.OpenAccess.RT.DataAccess;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.QueryExtension;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.FetchOptimization;
    
    /// <summary>Internal class. Use <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultilanguageLongName" /> or <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultilanguageLongNameCollection" /> instead.</summary>
    [ContextIDAttribute(101, 100, 124)]
    [PersistentAttribute()]public class MultilanguageLongName : ARObject, IMultilanguageLongName
    {
        #region Generated Auto-properties
        /// <summary>
        /// Backing list for L4. It starts empty for objects built in memory and is replaced by
        /// OpenAccessEnhancedReplaceField or OpenAccessEnhancedSetl4 when a state manager supplies
        /// or sets a value. The static constructor finds it by the name "l4" through reflection, so
        /// renaming this field breaks registration.
        /// </summary>
        private IList<LLongName> l4 = new List<LLongName>();
        #endregion Generated Auto-properties
        
        #region Generated Properties
        /// <summary>
        /// The descriptor is created on the first access to L4 and kept afterwards, so all callers
        /// share one descriptor per object.
        /// </summary>
        private ICreateableListDescriptor<ILLongName> l4Descriptor;
        
        /// <summary>MultilanguageLongName.L4</summary>
        public ICreateableListDescriptor<ILLongName> L4
        {
			// The descriptor reaches the list through OpenAccessEnhancedGetl4 instead of l4, so a
			// managed list that is not loaded yet is fetched from the state manager first. New
			// items come from the second lambda, which builds an LLongName owned by this object.
			get {
		      //Is attribute initialized?
		      if( l4Descriptor == null)
		      {
				CreateableListDescriptor<ILLongName, LLongName>.Checks checks = new CreateableListDescriptor<ILLongName, LLongName>.Checks();
				CreateableListDescriptor<ILLongName, LLongName> property = new CreateableListDescriptor<ILLongName, LLongName>("L4", this, owner => OpenAccessEnhancedGetl4((MultilanguageLongName) owner), owner => new LLongName((BaseElement) owner), checks, true, null, 1, 255);
				l4Descriptor = property;
			  }
			  return l4Descriptor;
			}
        }
        #endregion Generated Properties
        
        #region Construction
        /// <summary>Internal constructor for ORM/unit test purposes only. Not for user code.</summary>
        [Obsolete("Only ORM purposes")]
        protected MultilanguageLongName()
        {
        }
        
        /// <summary>Default contructor.</summary>
        /// <param name = "owner">Owner of this element.</param>
        /// <remarks>Not for user code.</remarks>
        public MultilanguageLongName(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor used by CreateElementForCopy; it passes the source, the new owner and
        /// the copy protocol to the base constructor.
        /// </summary>
        protected MultilanguageLongName(MultilanguageLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion Construction
        
        /// <inheritdoc /> 
        /// <remarks>Not for user code.</remarks>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // This override lets the base copy logic produce an object of this exact type instead
            // of a plain ARObject.
            return new MultilanguageLongName(this, newOwner, copyProtocol);
        }
        
        /// <summary>Read serialized representation from XML.</summary>
        /// <param name = "reader">Reader to deserialize from.</param>
        /// <param name = "header">Additional information from serialization envelope.</param>
        /// <remarks>Not for user code.</remarks>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
        	// The base content is read first, so the L-4 elements are expected after it, which is
        	// the order WriteToXml writes them.
        	base.ReadFromXml(reader, header);
            // Clearing first makes a read replace the items already present instead of adding to
            // them; if there are no L-4 elements, the list stays empty.
            this.L4.Clear();
            // The loop runs only while the reader is on an L-4 start element in the current node's
            // namespace; any other node stops it and is left for the caller.
            while ((reader.IsStartElement("L-4", reader.NamespaceURI) == true))
            {
                // AddNew puts the new item in the list before it is filled; the cast to ARObject
                // reaches the ReadFromXml overload that takes only a reader.
                ARObject item = ((ARObject)(this.L4.AddNew()));
                item.ReadFromXml(reader);
                // The loop relies on this call to move the reader past the finished item, so that
                // the loop test sees the next sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        
        /// <summary>Serializes to a XML representation.</summary>
        /// <param name = "writer">Writer to serialize to.</param>
        /// <remarks>Not for user code.</remarks>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written before the items, which matches the order ReadFromXml
            // reads them.
            base.WriteToXml(writer);
            if ((this.L4.Count > 0))
            {
                foreach (LLongName item in this.L4)
                {
                    // Each item is wrapped in its own L-4 element, in list order, and writes its
                    // content inside that element.
                    writer.WriteStartElement("L-4");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }

        #region OpenAccess auto-generated methods
        /// <summary>
        /// The number of persistent fields ARObject manages; this class numbers its fields from
        /// here, so l4 is field OpenAccessEnhancedInheritedFieldCount + 0. It is set once, in the
        /// static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 1 in the static constructor, one slot for l4.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Returns l4, asking the state manager for it when the object is managed and the field is
        /// not loaded yet, and passing the current field value along; an unmanaged object or a
        /// loaded field returns l4 directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<LLongName> OpenAccessEnhancedGetl4(MultilanguageLongName owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Example: if ARObject reports 3 managed fields, l4 is field number 3.
                int offset = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!sm.IsLoaded(owner, offset))
                {
                	return ((System.Collections.Generic.IList<LLongName>)sm.GetObjectField(owner, offset, owner.l4));
                }
            }
            return owner.l4; 
        }
        
        /// <summary>
        /// With a state manager, the old and new lists go through SetObjectField so the change is
        /// tracked; without one, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetl4(MultilanguageLongName owner, System.Collections.Generic.IList<LLongName> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
            	sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.l4, value); 
            }
            else {owner.l4 = value; }
        }
        
        /// <summary>
        /// The state manager passes an absolute field number, and subtracting the inherited count
        /// maps l4 to 0 and leaves every other number to ARObject. Example: with 3 inherited
        /// fields, number 3 replaces l4 and number 1 goes to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                	l4 = ((System.Collections.Generic.IList<LLongName>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: for relative field 0 it gives the current l4
        /// to the state manager and sends every other number to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.l4);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Factory registered with PersistentClassesRegistry; it uses the protected parameterless
        /// constructor, so no owner is needed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new MultilanguageLongName();
        }
        
        /// <summary>
        /// Runs once before the type is first used, so the field count and registration exist
        /// before any field offset is computed; l4 is registered under the persistent name "L4".
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        #pragma warning disable 675, 693
        static MultilanguageLongName()
        {
            OpenAccessEnhancedSlotCount = 1;
            // The inherited count must come from ARObject before l4 can be numbered, and this
            // class's own count is built on it.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new	PersistentClassesRegistry.RegistryFieldInfo[1];
            registryFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(MultilanguageLongName).GetField("l4", BindingFlags.Instance | BindingFlags.NonPublic), default(bool), default(bool), default(bool), "L4");
            Type baseType = typeof(ARObject);
            Type parentType = default(Type);
            	// Register type with the persistent class registry with the given registry fields.
            	PersistentClassesRegistry.RegisterType(typeof(MultilanguageLongName), parentType, registryFields, baseType, OpenAccessEnhancedCreateInstance);
        }
        #pragma warning restore 675, 693
        
        /// <summary>
        /// Total managed fields up to this class, its one field plus the inherited ones, so 3
        /// inherited fields give 4; a subclass would start numbering its fields from this value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Builds an empty object through the parameterless constructor, attaches the given state
        /// manager and only then resets the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
        	MultilanguageLongName ret = new MultilanguageLongName();
            ret.OpenAccessEnhancedReplaceStateManager(stateManager);
            ret.OpenAccessEnhancedReplaceFlags();
            return ret;
        }
        
        /// <summary>
        /// Same steps as the overload that also takes an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
        	MultilanguageLongName ret = new MultilanguageLongName();
            ret.OpenAccessEnhancedReplaceStateManager(stateManager);
            ret.OpenAccessEnhancedReplaceFlags();
            return ret;
        }
        
        /// <summary>
        /// Only casts the base clone to this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
        	MultilanguageLongName ret = (MultilanguageLongName)base.OpenAccessEnhancedMemberwiseClone();
            return ret;
        }
        #endregion
    }
}
