/*
 * Stores a double that can also be absent, as a persistent value embedded in objects managed by
 * Telerik OpenAccess. The number is kept as a value field plus an sbyte status, so NULL, NaN and
 * both infinities are stored as a status with a value of 0, and only finite numbers use the value
 * field. Implicit conversions to and from double and double? go through the two Convert helpers.
 * When an owning object's state manager is attached, the static getters and setters read and write
 * the two fields through it at the struct's slot offset; otherwise they use the fields directly.
 * The static constructor registers both fields with the runtime in slot order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
	[PersistentAttribute()]
    public struct ORDouble : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// isNULL is 0, so a default-initialized ORDouble has the same status and value as NULL and
        /// compares equal to it while unmanaged.
        /// </summary>
        private enum ORDoubleEnum : sbyte
        {
            isNULL = 0,
            hasValue = 1,
            isNaN = 2,
            isPositiveInfinity = 3,
            isNegativeInfinity = 4,
        }

		/// <summary>
		/// Represents the Not-a-Number (NaN) value.
		/// </summary>
		public static readonly ORDouble NaN = new ORDouble(0.0, ORDoubleEnum.isNaN);

		/// <summary>
		/// Represents the positive infinity.
		/// </summary>
		public static readonly ORDouble PositiveInfinity = new ORDouble(0.0, ORDoubleEnum.isPositiveInfinity);

		/// <summary>
		/// Represents the negative infinity.
		/// </summary>
		public static readonly ORDouble NegativeInfinity = new ORDouble(0.0, ORDoubleEnum.isNegativeInfinity);

		/// <summary>
		/// Represents the absence of a value.
		/// </summary>
		public static readonly ORDouble NULL = new ORDouble(0.0, ORDoubleEnum.isNULL);

		/// <summary>
		/// Private, so statuses are set only by the static fields and Convert; the special statics
		/// all carry 0.0 as their value, which Equals relies on when comparing them.
		/// </summary>
		private ORDouble(double dValue, ORDoubleEnum status)
		{
			this.dValue = dValue;
			this.status = status;
		}

		/// <summary>
		/// Determines whether the given double wrappers are equal.
		/// </summary>
		public static bool operator ==(ORDouble a, ORDouble b)
		{
			// Unlike double, NaN equals NaN here: both sides carry status isNaN and value 0.0, so
			// Equals returns true.
			return a.Equals(b);
		}

		/// <summary>
		/// Determines whether the given double wrappers are not equal.
		/// </summary>
		public static bool operator !=(ORDouble a, ORDouble b)
		{
			return !a.Equals(b);
		}

		/// <summary>
		/// Returns the object hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified object equals the current object.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is ORDouble)
			{
				ORDouble other = (ORDouble)obj;

				// Reads both sides through the enhanced getters, so an unloaded managed field is
				// fetched from the state manager before comparing. The unboxed copy keeps the
				// state manager, flags and offset fields, so it reads the same slots.
				if ((OpenAccessEnhancedGetdValue(ref this) == OpenAccessEnhancedGetdValue(ref other)) && (OpenAccessEnhancedGetstatus(ref this) == OpenAccessEnhancedGetstatus(ref other)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Converts the given wrapper to a double value.
		/// </summary>
		public static implicit operator double(ORDouble value)
		{
            // This is to ensure that the state manager version of the value is read if applicable
            OpenAccessEnhancedGetstatus(ref value);
			// Overload resolution picks Convert(ORDouble); a NULL value falls into its default
			// case and yields its stored value, which is 0.0 for the NULL static.
			return Convert(value);
		}

		/// <summary>
		/// Converts the given double value to <see cref="ORDouble"/>.
		/// </summary>
		public static implicit operator ORDouble(double value)
		{
			// Picks Convert(double), so special doubles map to the matching static and every other
			// value gets status hasValue.
			return Convert(value);
		}

		/// <summary>
		/// Converts the given wrapper to a nullable double value.
		/// If equals to <see cref="NULL"/>, <c>null</c> is returned.
		/// </summary>
		public static implicit operator double?(ORDouble value)
		{
            // This is to ensure that the state manager version of the value is read if applicable
			if (OpenAccessEnhancedGetstatus(ref value) == ORDoubleEnum.isNULL)
			{
				return null;
			}

			// NaN and the infinities reach here and become their double counterparts rather than
			// null.
			return Convert(value);
		}

		/// <summary>
		/// Converts the given double value to <see cref="ORDouble"/>.
		/// If equals to <c>null</c>, <see cref="NULL"/> is returned.
		/// </summary>
		public static implicit operator ORDouble(double? value)
		{
			if (value == null || !value.HasValue)
			{
				return NULL;
			}

			// Example: (double?)2.5 becomes value 2.5 with status hasValue, while a null double?
			// became NULL above.
			return Convert(value.Value);
		}

		/// <summary>
		/// Only finite inputs keep their number; 0.0 becomes status hasValue and so stays distinct
		/// from NULL, whose status differs.
		/// </summary>
		private static ORDouble Convert(double value)
		{
			// NaN value is converted to ORDouble.NaN
			if (Double.IsNaN(value))
			{
				return NaN;
			}

			// Infite positive value is converted to ORDouble.PositiveInfinity
			if (Double.IsPositiveInfinity(value))
			{
				return PositiveInfinity;
			}

			// Infinite negative value is converted to ORDouble.NegativeInfinity
			if (Double.IsNegativeInfinity(value))
			{
				return NegativeInfinity;
			}

			return new ORDouble(value, ORDoubleEnum.hasValue);
		}

		private static double Convert(ORDouble value)
		{
			// The default case covers both hasValue and isNULL and returns the value field read
			// through the getter.
			switch (OpenAccessEnhancedGetstatus(ref value))
			{
				case ORDoubleEnum.isNaN:
					return Double.NaN;
				case ORDoubleEnum.isPositiveInfinity:
					return Double.PositiveInfinity;
				case ORDoubleEnum.isNegativeInfinity:
					return Double.NegativeInfinity;
				default:
			        return OpenAccessEnhancedGetdValue(ref value);
			}
		}

		/// <summary>
		/// The field names are strings that must match the private fields below; renaming a field
		/// without updating them breaks this mapping and the registration in the static
		/// constructor.
		/// </summary>
		internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration ORDoubleMapping()
		{
			var structConfig = new Telerik.OpenAccess.Metadata.Fluent.StructConfiguration<ORDouble>();
			structConfig.HasPrimitiveField("status");
			structConfig.HasPrimitiveField("dValue");
			return structConfig;
		}

        #region Enhanced Constructors and Cctor

        static ORDouble() {
            // The array is filled with dValue first and status second, giving them slots 0 and 1
            // relative to the offset; ReplaceField, ProvideField, the getters and the setters use
            // the same numbering, so the order must not change.
            int managedFields = OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[managedFields];
            int idx = 0; 
            fieldInfos[idx++] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ORDouble).GetField("dValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, null);
            fieldInfos[idx++] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ORDouble).GetField("status", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, null);
            // No persistent base type is registered for this struct.
            Type superClazz = null;
            // The runtime creates new instances through the factory delegate, which returns a
            // default value equal to NULL.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ORDouble), superClazz, fieldInfos, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        #endregion

        #region Nested Enhanced Methods

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedReplaceStructFlags(short flags) {
            // Flags decide routing: the getters bypass the state manager when flags are zero or
            // below, and the setters only when flags are exactly zero.
            OpenAccessEnhancedFlags = flags; 
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { 
            OpenAccessEnhancedStateManager = stateManager; 
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedInitEmbedded(int offset) {
            // The offset is the absolute field number of this struct's first slot within its
            // owner; slot numbers below are relative to it.
            OpenAccessEnhancedSlotOffset = offset;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceField(int fieldNumber) { 
            // Example: with offset 5, field 5 loads dValue, field 6 loads status, and any other
            // number throws.
            switch (fieldNumber - OpenAccessEnhancedSlotOffset) {
                case (0):
                    this.dValue = OpenAccessEnhancedStateManager.ReplacingField<double>(null, fieldNumber);
                    break;
                case (1):
                    // The state manager holds the status as an sbyte, so it is cast back to the
                    // enum.
                    this.status = (ORDoubleEnum)OpenAccessEnhancedStateManager.ReplacingField<sbyte>(null, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedSlotOffset) {
                case (0):
                    OpenAccessEnhancedStateManager.ProvidedField(null, fieldNumber, this.dValue);
                    break;
                case (1):
                    OpenAccessEnhancedStateManager.ProvidedField(null, fieldNumber, (sbyte)this.status);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedInitobj() {

			// Resetting the struct clears the state manager reference, flags and slot offset along
			// with the fields, so they are saved first and put back afterwards.
			var saveMgr = OpenAccessEnhancedStateManager;
			var saveFlags = OpenAccessEnhancedFlags;
			var saveOffset = OpenAccessEnhancedSlotOffset;
			if (OpenAccessEnhancedFlags != 0)
			{
				// if this struct is part of a dirty object, make sure to mark the whole object dirty, so the user implementation
				// has a chance to respond to the change via interfaces like INotifyChanged
				OpenAccessEnhancedMakeDirty(null); 
			}              

			// After this reset the fields hold their defaults, while the state manager, flags and
			// slot offset keep their earlier values.
			this = default(ORDouble);
			OpenAccessEnhancedStateManager = saveMgr;
			OpenAccessEnhancedFlags = saveFlags;
			OpenAccessEnhancedSlotOffset = saveOffset;

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool OpenAccessEnhancedIsPersistent() {
            // With no state manager the struct is not attached to a managed object, so this query
            // and the others below return false or null, or do nothing.
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool OpenAccessEnhancedIsDirty(String fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(null, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedMakeDirty(String fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(null, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            // An embedded struct has no identity of its own, so no object id is returned.
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static double OpenAccessEnhancedGetdValue(ref ORDouble owner) {
            // Example: with no manager, or with flags of zero or less, the raw field is returned;
            // with a manager, a loaded slot also returns the raw field, and an unloaded one is
            // fetched from the manager, which is passed the current field value.
            int rawSlot0 = 0 + owner.OpenAccessEnhancedSlotOffset;
            if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null) 
            {
                return owner.dValue;
            }
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
            if (stateManager.IsLoaded(null, rawSlot0)) {
                return owner.dValue;
            }
            return stateManager.GetField<double>(null, rawSlot0, owner.dValue);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public static void OpenAccessEnhancedSetdValue(ref ORDouble owner, double value) {
            if (owner.OpenAccessEnhancedFlags == 0 || owner.OpenAccessEnhancedStateManager == null) {
                owner.dValue = value; 
            }
            else {
                // The field itself is not assigned here; the slot, the current value and the new
                // value are handed to the state manager.
                owner.OpenAccessEnhancedStateManager.SetField(null, 0 + owner.OpenAccessEnhancedSlotOffset, owner.dValue, value);
            }
            return;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        private static ORDoubleEnum OpenAccessEnhancedGetstatus(ref ORDouble owner) {
            int rawSlot1 = 1 + owner.OpenAccessEnhancedSlotOffset;
            if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null) 
            {
                return owner.status;
            }
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
            if (stateManager.IsLoaded(null, rawSlot1)) {
                return owner.status;
            }
            return (ORDoubleEnum)stateManager.GetField<sbyte>(null, rawSlot1, (sbyte)owner.status);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        private static void OpenAccessEnhancedSetstatus(ref ORDouble owner, ORDoubleEnum value) {
            if (owner.OpenAccessEnhancedFlags == 0 || owner.OpenAccessEnhancedStateManager == null) {
                owner.status = value; 
            }
            else {
                // Same routing as the value setter, with both the old and the new status cast to
                // sbyte for the manager.
                owner.OpenAccessEnhancedStateManager.SetField(null, 1 + owner.OpenAccessEnhancedSlotOffset, (sbyte)owner.status, (sbyte)value);
            }
            return;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            // Only reaches the state manager when one is attached.
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        #endregion

        #region Unsupported Enhanced Methods

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedReplaceFlags() {
            // An embedded struct receives its flags through OpenAccessEnhancedReplaceStructFlags,
            // so this entry point always throws.
            throw new System.MemberAccessException("Internal error: ReplaceFlags of embedded struct called");
        }

        #endregion

        #region Service Enhanced Methods

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // A null array throws, and an invalid number throws after the earlier entries have
            // already been replaced.
            for (int i=0; i<fieldNumbers.Length;i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i=0; i<fieldNumbers.Length;i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ORDouble();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Must match the two entries registered in the static constructor and
            // OpenAccessEnhancedSlotCount.
            return 2;
        }

        /// <summary>
        /// No key fields exist, so both copy methods do nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(String idString) {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Both NewInstance overloads throw for this embedded struct; new values come from the
            // registered factory instead.
            throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        private object OpenAccessEnhancedObjectMemberwiseClone() {
            // MemberwiseClone on a struct returns a boxed copy of all fields, including the state
            // manager reference.
            return MemberwiseClone();
        }
        
        #endregion
		
		
        #region Persistent Fields

        /// <summary>
        /// These two are the persisted fields; their names are referenced as strings in the mapping
        /// and in the static constructor.
        /// </summary>
        private double dValue;
        private ORDoubleEnum status;

        #endregion

        #region Enhanced Fields

        /// <summary>
        /// The binding to the owning object's state manager, flags and slot offset is runtime-only
        /// and not serialized, and OpenAccessEnhancedInitobj puts it back after a reset.
        /// </summary>
        [NonSerialized] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [NonSerialized] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private short OpenAccessEnhancedFlags;
        [NonSerialized] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private int OpenAccessEnhancedSlotOffset;
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        #endregion Enhanced Fields

    }
}
