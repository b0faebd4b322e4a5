/*
 * Defines XrefTarget, a concrete persistent element that adds no state of its own to
 * SingleLanguageReferrable and registers itself with the Telerik OpenAccess runtime. The static
 * constructor reads the base's managed field count and registers the type with an empty field list
 * and a factory. The field replace and provide overrides send every field number on to the base.
 * Model code creates instances through the owner constructors or CreateElementForCopy, while the
 * runtime uses the protected parameterless constructor through the factory and the NewInstance
 * overloads.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel {
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using XrefSubtypes;
    
    
    [ContextIDAttribute(101u, 100u, 132u)]
    [PersistentAttribute()]
    public class XrefTarget : SingleLanguageReferrable, IXrefTarget, ISdxRef, IReferrableRef {
        
        /// <summary>
        /// Managed field count of SingleLanguageReferrable, set once in the static constructor;
        /// incoming field numbers are offset by it to find fields declared here, and there are
        /// none.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <exclude/>
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected XrefTarget() {
        }
        
        /// <summary>
        /// Use this constructor in order to create a new XrefTarget as part of an AUTOSAR model
        /// </summary>
        public XrefTarget(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        /// <summary>
        /// Fixed base text passed with the owner to ElementNameHelper.CreateNewDefaultName when the
        /// owner-only constructor has to pick a name.
        /// </summary>
        private static string DefaultName {
            get {
                string defaultName = "XrefTarget";
                return defaultName;
            }
        }

        public XrefTarget(string name, BaseElement owner) : 
                base(name, owner) {
        }
        
        protected XrefTarget(XrefTarget source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// Builds the copy through the protected copy constructor, so the base copies inherited
        /// state under the given protocol and new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new XrefTarget(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Returns a fluent mapping for XrefTarget that configures no members, so this class
        /// declares nothing beyond what the base maps.
        /// </summary>
        internal static MappingConfiguration XrefTargetMapping() {
            MappingConfiguration<XrefTarget> mappingConfiguration = new MappingConfiguration<XrefTarget>();
            return mappingConfiguration;
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // There are no own fields, so every offset value falls to the default branch; for
            // example, field 3 with an inherited count of 5 gives -2.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory passed to the registry in the static constructor; it uses the parameterless
            // constructor, which sets no name or owner.
            return new XrefTarget();
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static XrefTarget() {
            OpenAccessEnhancedSlotCount = 0;
            // Calling the base's static method first runs SingleLanguageReferrable's type
            // initializer, so the count is ready before it is stored here.
            OpenAccessEnhancedInheritedFieldCount = SingleLanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            // The array is empty because XrefTarget declares no persistent fields, which is also
            // why the slot count above is zero.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            Type superClass = typeof(SingleLanguageReferrable);
            Type listSuperclass = null;
            // Registers the type with SingleLanguageReferrable as superclass, no list superclass,
            // and the factory, so the runtime can create instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(XrefTarget), listSuperclass, fields, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            // Adds zero own fields, so the result equals the inherited count, and a subclass would
            // use this value as its offset.
            return (0 
                        + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            XrefTarget newInstance = new XrefTarget();
            // The new instance is attached to the caller's state manager and then has its flags
            // replaced before it is returned.
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            XrefTarget newInstance = new XrefTarget();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            XrefTarget cloned;
            // With no fields of its own, the base clone only needs to be cast back to XrefTarget.
            cloned = ((XrefTarget)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloned;
        }
    }
}
