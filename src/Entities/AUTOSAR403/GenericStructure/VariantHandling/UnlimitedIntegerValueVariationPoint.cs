using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
	
    /// <summary>
    /// UnlimitedIntegerValueVariationPoint
    /// OwnerMetaType: ARElement
    /// IsTailoringRootType: False
    /// AUTOSARElement: True
    /// AUTOSARElementRoot: False
    /// </summary>
	[PersistentAttribute]
	[ContextIDAttribute(101, 100, 211)]
	[Serializable]
	public class UnlimitedIntegerValueVariationPoint : AttributeValueVariationPoint, IUnlimitedIntegerValueVariationPoint
	{
		/// <inheritdoc />
		public Nullable<Int64> CalculatedValue()
        {
			Int64 intValue;
			// NumberStyles.Any accepts surrounding whitespace, a leading or trailing sign,
			// thousands separators, a decimal point and exponent, so " 1,000 " parses to 1000 and
			// "1e3" to 1000; text with a nonzero fraction such as "1.5" fails instead of being
			// truncated.
			if (Int64.TryParse(ReadableContent(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out intValue))
			{
				return intValue;
			}
			// Content that is not a number, or lies outside the Int64 range such as
			// "9223372036854775808", yields null rather than throwing, so callers must handle the
			// missing value.
			return null;
		}
		
		/// <inheritdoc />
		public ElementCheckResult TrySetValue(Int64 value)
        {
			// The invariant format keeps the stored text independent of the current culture, so -5
			// is always written as "-5" and reads back through CalculatedValue on any machine.
			this.StringToContent(value.ToString(NumberFormatInfo.InvariantInfo));
			
			// The value is stored unconditionally; no check is performed here, so the result is
			// always the empty check result.
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		///  Constructor. DO NOT USE - ONLY ORM PURPOSES!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected UnlimitedIntegerValueVariationPoint() : base() { }

		/// <summary>
		///  Constructor for the initial creation of a 'DSEntity' - do not use it for
		///  creating copies or loading from dsdx or ast files
		/// </summary>
		/// <param name="owner"></param>
		public UnlimitedIntegerValueVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(owner)
		{ }

		/// <summary>
		///  Constructor for internal copy mechanism
		/// </summary>
		/// <param name="newOwner">the owner</param>
		/// <param name="source">The source of the copy process</param>
		/// <param name="copyProtocol">Copy protocol object</param>
		protected UnlimitedIntegerValueVariationPoint(UnlimitedIntegerValueVariationPoint source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{}
		
		/// <summary>
		/// Creates a copy of the object.
		/// CAUTION: Should not be used to copy an element. Use <see cref="EntityFoundation.Core.IBaseElement.CopyTo"/> instead.
		/// If you use this method you have to care for the correct CopyProtocol handling on your own. When you for example
		/// need a copy and you want to check the compatibility for the copy process.
		/// </summary>
		/// <param name="newOwner">The owner of the new object.</param>
		/// <param name="copyProtocol">Copy protocol object</param>
		/// <returns>The copy of the object.</returns>
		public override EntityFoundation.Core.BaseElement CreateElementForCopy(EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Goes through the protected copy constructor so the base class copies the inherited
			// state and records it in the copy protocol.
			return new UnlimitedIntegerValueVariationPoint(this, newOwner, copyProtocol);
		}


        internal static MappingConfiguration UnlimitedIntegerValueVariationPointMapping()
        {
            // No members are mapped here because this type declares no persistent fields of its
            // own; everything persisted comes from the base type.
            MappingConfiguration<UnlimitedIntegerValueVariationPoint> mce = 
                new MappingConfiguration<UnlimitedIntegerValueVariationPoint>();

            return mce;
        }

		#region OpenAccess generated code

        /// <summary>
        /// Field count for inherited types.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Total number of slots defined for this type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers below the inherited count belong to the base type; the switch is empty
            // because this type adds no fields, so every number is passed on to the base.
            switch(fieldNumber - UnlimitedIntegerValueVariationPoint.OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch(fieldNumber - UnlimitedIntegerValueVariationPoint.OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			UnlimitedIntegerValueVariationPoint instance = new UnlimitedIntegerValueVariationPoint();
			return instance;
		}

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static UnlimitedIntegerValueVariationPoint() 
        {
			UnlimitedIntegerValueVariationPoint.OpenAccessEnhancedSlotCount = 0;
            // The inherited count must be read from the base type before registration, because
            // field numbering for this type starts after the base fields.
            UnlimitedIntegerValueVariationPoint.OpenAccessEnhancedInheritedFieldCount = AttributeValueVariationPoint.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfoArray = new PersistentClassesRegistry.RegistryFieldInfo[0];
            Type base_type_0 = typeof(AttributeValueVariationPoint);
            Type base_type_1 = (Type) null;
            // Registers the type with the runtime together with its base type and its factory, so
            // the runtime can create instances through the parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(UnlimitedIntegerValueVariationPoint), base_type_1, registryFieldInfoArray, base_type_0, new PersistentClassesRegistry.CreateInstance(UnlimitedIntegerValueVariationPoint.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The zero means no fields are added here; the total equals the base type's field
            // count.
            return 0 + UnlimitedIntegerValueVariationPoint.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            UnlimitedIntegerValueVariationPoint instance = new UnlimitedIntegerValueVariationPoint();
            // The state manager has to be attached before the flags are reset so the new instance
            // is under runtime management from the start.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            UnlimitedIntegerValueVariationPoint instance = new UnlimitedIntegerValueVariationPoint();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            UnlimitedIntegerValueVariationPoint cloned = 
                (UnlimitedIntegerValueVariationPoint) base.OpenAccessEnhancedMemberwiseClone();
            return cloned;
        }

		#endregion
	}
}
