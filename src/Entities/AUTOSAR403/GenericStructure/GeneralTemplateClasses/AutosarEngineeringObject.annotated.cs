/*
 * Adds no persisted fields of its own to EngineeringObject, but still takes part in the Telerik
 * OpenAccess setup so the store can create, fill and clone instances of this exact type. The
 * static constructor registers the type with zero fields, so its managed field count equals the
 * base count. Both field callbacks therefore send every field number to EngineeringObject. The
 * fluent mapping returns an empty configuration for the type.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses {
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// UserLevel:Advanced
    /// DefClass:ASAutosarEngineeringObject
    /// Parent:EngineeringObject
    /// </summary>
    [ContextID(101, 100, 212)]
    [Persistent()]
    public class AutosarEngineeringObject : EngineeringObject, IAutosarEngineeringObject {
        
        /// <summary>
        /// Number of inherited, managed fields and properties of base class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of available slots (fields and properties).
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Obsolete constructor for deserialization.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected AutosarEngineeringObject() {
        }
        
        /// <summary>
        /// The public constructor attaches the new element to its owner through the base
        /// constructor.
        /// </summary>
        public AutosarEngineeringObject(BaseElement owner) : 
                base(owner) {
        }
        
        protected AutosarEngineeringObject(AutosarEngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// The copy is made through the protected copy constructor, so the copy has this exact type
        /// while the base copies the content.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new AutosarEngineeringObject(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The configuration is created with no members configured, so any mapping comes from how
        /// the configuration is used elsewhere.
        /// </summary>
        internal static MappingConfiguration AutosarEngineeringObjectMapping() {
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<AutosarEngineeringObject> result = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<AutosarEngineeringObject>();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // With no local fields, the offset never matches a case, so every replace request goes
            // to EngineeringObject.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Provide requests are sent to the base the same way, for every field number.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // The registry calls this method through the delegate registered below. It uses the
            // parameterless constructor kept for the store.
            return new AutosarEngineeringObject();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static AutosarEngineeringObject() {
            // A slot count of zero and an empty fieldInfo array register the type without adding
            // any field numbers.
            OpenAccessEnhancedSlotCount = 0;
            OpenAccessEnhancedInheritedFieldCount = EngineeringObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new PersistentClassesRegistry.RegistryFieldInfo[0];
            System.Type superclass = typeof(EngineeringObject);
            System.Type superInterface = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AutosarEngineeringObject), superInterface, fieldInfo, superclass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(AutosarEngineeringObject.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // The total equals the base count, so a subclass starts numbering its fields right
            // after EngineeringObject's fields.
            return (0 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            // The new instance is attached to the StateManager and its flags are reset, as in the
            // other persistent classes.
            AutosarEngineeringObject result = new AutosarEngineeringObject();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            AutosarEngineeringObject result = new AutosarEngineeringObject();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // The clone comes from the base and is only cast back to this type.
            AutosarEngineeringObject result = ((AutosarEngineeringObject)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
