/*
 * Defines CollectableElement, an abstract persistent base class between Identifiable and concrete
 * elements, which adds no persistent fields. Its static constructor stores Identifiable's managed
 * field count and registers the type without a factory. Both NewInstance overloads return null,
 * because an abstract class has no instances of its own. Field replace and provide calls pass
 * every number through to Identifiable, and the constructors only forward name, owner or copy
 * arguments to the base.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses {
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using CollectionSubtypes;
    
    
    [ContextIDAttribute(101u, 100u, 120u)]
    [PersistentAttribute()]
    public abstract class CollectableElement : Identifiable, ICollectableElement, IElementRefs, IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef {
        
        /// <summary>
        /// Identifiable's managed field count, stored once by the static constructor; it is the
        /// offset for this class's own fields and the count subclasses build on.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <exclude/>
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CollectableElement() {
        }
        
        /// <summary>
        /// Use this constructor in order to create a new CollectableElement as part of an AUTOSAR model
        /// </summary>
        public CollectableElement(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        /// <summary>
        /// Base text used with the owner by ElementNameHelper when a subclass chains to the
        /// owner-only constructor; because the class is abstract, its public constructors are
        /// reached only from subclasses.
        /// </summary>
        private static string DefaultName {
            get {
                string defaultName = "CollectableElement";
                return defaultName;
            }
        }
        
        public CollectableElement(string name, BaseElement owner) : 
                base(name, owner) {
        }
        
        /// <summary>
        /// Lets subclass copy constructors chain down to Identifiable, which copies inherited state
        /// under the given protocol and new owner.
        /// </summary>
        protected CollectableElement(CollectableElement source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // No own fields, so any offset result lands in default and is handled by Identifiable;
            // for example, field 7 with 10 inherited gives -3.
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
        static CollectableElement() {
            OpenAccessEnhancedSlotCount = 0;
            // Calling Identifiable's static method first runs its type initializer, so a valid
            // count is stored here.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            Type superClass = typeof(Identifiable);
            Type listSuperclass = null;
            // No factory is passed because an abstract type cannot be instantiated itself; field
            // list and slot count are empty and zero since nothing is declared here.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CollectableElement), listSuperclass, fields, superClass, null);
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount() {
            // Returns the inherited count unchanged, and a subclass would read this as its own
            // inherited count.
            return (0 
                        + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Null, as there is no concrete CollectableElement to create; concrete subclasses
            // override this to return real instances.
            return null;
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            return null;
        }
        
        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            CollectableElement cloned;
            // Only casts the base clone, since this class has no fields to copy.
            cloned = ((CollectableElement)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloned;
        }
    }
}
