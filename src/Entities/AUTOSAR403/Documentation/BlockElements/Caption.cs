/*
 * Defines the Caption model entity, a MultilanguageReferrable that adds no persisted fields of its
 * own, and registers it with the Telerik OpenAccess runtime. The static constructor runs first: it
 * reads the base class's managed field count and registers Caption with a factory that calls the
 * parameterless constructor. The runtime then creates instances through that factory or through
 * OpenAccessEnhancedNewInstance. It reads or writes fields by number through the provide and
 * replace methods, which pass every number on to the base class. Copies go through
 * CreateElementForCopy and the protected copy constructor, so a copied element stays a Caption.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using System;

    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 179), Telerik.OpenAccess.PersistentAttribute()]
    public class Caption : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable, ICaption, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Number of fields managed by MultilanguageReferrable, set once in the static constructor;
        /// it is the offset where Caption's own field numbers would begin.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        /// overloads to build empty instances, skipping name and owner setup.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected Caption()
        {
        }

        /// <summary>
        /// Builds a name from the owner and the default name Caption through ElementNameHelper,
        /// then delegates to the name-and-owner constructor.
        /// </summary>
        public Caption(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "Caption";
            }
        }

        public Caption(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        protected Caption(Caption source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Goes through the copy constructor so the copy keeps the runtime type Caption, while the
        /// base constructor copies inherited state under the given copy protocol.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new Caption(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Returns a new mapping configuration for Caption with nothing added to it, matching a
        /// class that declares no fields of its own.
        /// </summary>
        internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration CaptionMapping()
        {
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<Caption> persistentClass = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<Caption>();


            return persistentClass;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers count across the whole hierarchy, and subtracting the inherited count
            // gives a local index. With no own fields every case falls to default: if the base
            // manages 5 fields, number 3 gives -2 and is handled by the base call.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same offset rule as in the replace method, so every field value is supplied by the
            // base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Caption()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Read before registering, so OpenAccessEnhancedGetManagedFieldCount and the field
            // offsets are already correct once the type is known to the registry.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            // The field array is empty because Caption declares no persisted fields, and
            // inheritedType names the base class whose fields it shares.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            System.Type inheritedType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable);
            System.Type parentType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Caption), parentType, fields, inheritedType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Caption();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Zero own fields plus the inherited count, in the same way that this class reads
            // MultilanguageReferrable's count as its offset.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Caption instance = new Caption();
            // Attaches the given state manager first and refreshes the flags after, so the new
            // object is already tied to that manager when its flags are set.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Caption instance = new Caption();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone copies all inherited state; Caption has no fields of its own, so the
            // cast is the only extra step.
            Caption enhancedInstance = (Caption)(base.OpenAccessEnhancedMemberwiseClone());
            return enhancedInstance;
        }
    }
}
