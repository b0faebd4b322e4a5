/*
 * Wraps a float together with a status tag so that a stored value can hold null, NaN and the two
 * infinities as well as ordinary numbers. Implicit conversions to and from float and float? go
 * through the two private Convert methods, which map special float values onto the shared static
 * instances and back. The struct also implements PersistenceCapable so the ORM can embed it in an
 * owning entity. Its state manager, flags and slot offset fields tie the value to its owner, and
 * the static getters and setters ask the state manager for unloaded or tracked fields before
 * falling back to the local copies. The registry entry in the static constructor and the slot
 * arithmetic in the field accessors both keep dValue at slot 0 and status at slot 1.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Structure for storing floats with nullable semantics
    /// </summary>
    public struct ORFloat : PersistenceCapable
    {
        /// <summary>
        /// Each special value keeps dValue at 0, and Equals compares both fields, so NaN instances
        /// compare equal to one another: ORFloat.NaN == ORFloat.NaN is true, unlike float.NaN ==
        /// float.NaN.
        /// </summary>
        public static readonly ORFloat NaN = new ORFloat(0, ORFloatEnum.isNaN);
        public static readonly ORFloat PositiveInfinity = new ORFloat(0, ORFloatEnum.isPositiveInfinity);
        public static readonly ORFloat NegativeInfinity = new ORFloat(0, ORFloatEnum.isNegativeInfinity);
        /// <summary>
        /// default(ORFloat) has status 0, which is isNULL, and dValue 0, so it compares equal to
        /// NULL.
        /// </summary>
        public static readonly ORFloat NULL = new ORFloat(0, ORFloatEnum.isNULL);

        /// <summary>
        /// Holds the number when status is hasValue; Convert leaves it at 0 for the special states.
        /// </summary>
        private float dValue;

        private ORFloatEnum status;

        /// <summary>
        /// None of these three NonSerialized fields is registered as a persistent field, and none
        /// takes part in Equals; they only bind an embedded value to its owner's state manager.
        /// </summary>
        [NonSerialized]
        private StateManager OpenAccessEnhancedStateManager;

        [NonSerialized]
        private short OpenAccessEnhancedFlags;

        [NonSerialized]
        private int OpenAccessEnhancedSlotOffset;

        /// <summary>
        /// Matches the two fields registered in the static constructor and the count returned by
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Persisted as sbyte, which is why the state manager calls cast status to and from sbyte.
        /// The member order fixes the stored numbers, so reordering would change how persisted
        /// values read back; isNULL being 0 is what makes default(ORFloat) equal NULL.
        /// </summary>
        enum ORFloatEnum : sbyte
        {
            isNULL,
            hasValue,
            isNaN,
            isPositiveInfinity,
            isNegativeInfinity
        }

        static ORFloat()
        {
            // The array order sets the slot index, dValue at 0 and status at 1, which are the same
            // indices the accessors and the ReplaceField and ProvideField switches add to the slot
            // offset.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[2];
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ORFloat).GetField("dValue", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, (string)null);
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ORFloat).GetField("status", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, (string)null);
            Type baseType = null;
            // Registers OpenAccessEnhancedCreateInstance as the factory the registry can call for
            // a blank instance.
            PersistentClassesRegistry.RegisterType(typeof(ORFloat), baseType, fields, (Type)null, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        private ORFloat(float dValue, ORFloatEnum status)
        {
            this.dValue = dValue;
            this.status = status;
        }



        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Reads both fields through the state-manager-aware getters, so an unloaded value is
        /// compared on what the state manager returns. Example: 0f converts to (0, hasValue) and
        /// NULL is (0, isNULL); dValue matches but status does not, so they are unequal. An object
        /// that is not an ORFloat, null included, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ORFloat)
            {
                ORFloat castObj = (ORFloat)obj;

                if (OpenAccessEnhancedGetdValue(ref this) == OpenAccessEnhancedGetdValue(ref castObj) && OpenAccessEnhancedGetstatus(ref this) == OpenAccessEnhancedGetstatus(ref castObj))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Both operators delegate to Equals and so follow its NaN rule.
        /// </summary>
        public static bool operator ==(ORFloat a, ORFloat b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(ORFloat a, ORFloat b)
        {
            return !(a.Equals(b));
        }

        // autoconverting to float
        public static implicit operator float(ORFloat value)
        {
            ORFloatEnum test = OpenAccessEnhancedGetstatus(ref value);
            // isNULL falls through to the stored dValue, which is 0 for the NULL instance, so a
            // null value reads as 0f here; only the float? conversion exposes the null.
            return Convert(value);
        }

        // autoconverting to ORFloat
        public static implicit operator ORFloat(float value)
        {
            return Convert(value);
        }

        // autoconverting to nullable float
        public static implicit operator Nullable<float>(ORFloat value)
        {
            // Only isNULL maps to null; NaN and the infinities come back as the matching float
            // values.
            if (OpenAccessEnhancedGetstatus(ref value) == ORFloatEnum.isNULL)
                return null;
            else
                return Convert(value);
        }

        // autoconverting to ORFloat
        public static implicit operator ORFloat(Nullable<float> value)
        {
            // For a Nullable<float>, value == null and !value.HasValue test the same condition;
            // either one returns the NULL instance.
            if (value == null || !value.HasValue)
                return NULL;

            return Convert(value.Value);
        }

        /// <summary>
        /// NaN is tested first and then each infinity, so special values never reach the hasValue
        /// branch. Example: 1f/0f returns the shared PositiveInfinity instance, whose dValue is 0.
        /// </summary>
        private static ORFloat Convert(float value)
        {
            if (float.IsNaN(value))
                return ORFloat.NaN;

            if (float.IsPositiveInfinity(value))
                return ORFloat.PositiveInfinity;

            if (float.IsNegativeInfinity(value))
                return ORFloat.NegativeInfinity;

            return new ORFloat(value, ORFloatEnum.hasValue);
        }

        /// <summary>
        /// isNULL and hasValue share the default path and return dValue; for the three special
        /// states the stored dValue is ignored.
        /// </summary>
        private static float Convert(ORFloat value)
        {
            switch (OpenAccessEnhancedGetstatus(ref value))
            {
                case ORFloatEnum.isNaN:
                    return float.NaN;

                case ORFloatEnum.isPositiveInfinity:
                    return float.PositiveInfinity;

                case ORFloatEnum.isNegativeInfinity:
                    return float.NegativeInfinity;

                case ORFloatEnum.isNULL:
                case ORFloatEnum.hasValue:
                default:
                    return OpenAccessEnhancedGetdValue(ref value);
            }
        }

        #region ORM mapping
        /// <summary>
        /// Maps the two private fields by name, so renaming dValue or status also means updating
        /// these strings and the GetField calls in the static constructor.
        /// </summary>
        internal static MappingConfiguration ORFloatMapping()
        {
            StructConfiguration<ORFloat> cfg = new StructConfiguration<ORFloat>();
            cfg.HasPrimitiveField("status");
            cfg.HasPrimitiveField("dValue");
            return cfg;
        }
        #endregion

        #region ORM persistence support
        /// <summary>
        /// These three setters attach an embedded value: its flags, its state manager, and the
        /// first slot number it occupies in the owner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStructFlags(short flags)
        {
            OpenAccessEnhancedFlags = flags;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedInitEmbedded(int offset)
        {
            OpenAccessEnhancedSlotOffset = offset;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the slot offset turns the owner's absolute field number into this
            // struct's index. Example: with offset 5, field 5 loads dValue, field 6 loads status
            // and any other number throws.
            switch (fieldNumber - OpenAccessEnhancedSlotOffset)
            {
                case 0:
                    // The absolute field number, not the local index, is passed on, and null is
                    // given as the PersistenceCapable argument, as in every state manager call in
                    // this struct.
                    dValue = OpenAccessEnhancedStateManager.ReplacingField<float>((PersistenceCapable)null, fieldNumber);
                    return;

                case 1:
                    status = (ORFloatEnum)OpenAccessEnhancedStateManager.ReplacingField<sbyte>((PersistenceCapable)null, fieldNumber);
                    return;

                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors OpenAccessEnhancedReplaceField by handing the local value for the slot to
            // the state manager, with status cast to sbyte.
            switch (fieldNumber - OpenAccessEnhancedSlotOffset)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<float>((PersistenceCapable)null, fieldNumber, dValue);
                    return;

                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<sbyte>((PersistenceCapable)null, fieldNumber, (sbyte)status);
                    return;

                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedInitobj()
        {
            // The state manager, flags and slot offset are saved before the whole struct is
            // overwritten and then put back. This keeps the value attached to its owner after the reset.
            StateManager stateManager = OpenAccessEnhancedStateManager;
            short flags = OpenAccessEnhancedFlags;
            int slotOffset = OpenAccessEnhancedSlotOffset;
            // When flags are non-zero, MakeDirty is called with a null field name before the
            // fields are cleared.
            if (OpenAccessEnhancedFlags != 0)
                OpenAccessEnhancedMakeDirty(null);
            // This resets dValue to 0 and status to isNULL; the state manager, the flags and the
            // slot offset are put back below.
            this = default(ORFloat);
            OpenAccessEnhancedStateManager = stateManager;
            OpenAccessEnhancedFlags = flags;
            OpenAccessEnhancedSlotOffset = slotOffset;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Each of these queries returns false when no state manager has been set through
            // OpenAccessEnhancedReplaceStateManager.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent((PersistenceCapable)null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional((PersistenceCapable)null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew((PersistenceCapable)null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty((PersistenceCapable)null, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted((PersistenceCapable)null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty((PersistenceCapable)null, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null when no state manager is attached.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager((PersistenceCapable)null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            // This method and the id members below return null or do nothing, so the struct never
            // supplies an object id of its own.
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGetdValue(ref ORFloat owner)
        {
            // Only positive flags send the read to the state manager, and only when the slot is
            // not loaded; GetField then supplies the value, receiving the local dValue as well.
            // Otherwise the local copy is returned. Example: with offset 3 and slot 3 not loaded,
            // the state manager is asked for slot 3.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 0 + owner.OpenAccessEnhancedSlotOffset;
                    if (!stateManager.IsLoaded((PersistenceCapable)null, slot))
                        return stateManager.GetField<float>((PersistenceCapable)null, slot, owner.dValue);
                }
            }
            return owner.dValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdValue(ref ORFloat owner, float value)
        {
            // Writes go to the state manager for any non-zero flags, while reads need positive
            // flags. With a state manager attached, SetField receives both the old and the new
            // value, and the local field is not assigned here.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<float>((PersistenceCapable)null, 0 + owner.OpenAccessEnhancedSlotOffset, owner.dValue, value);
                    return;
                }
            }
            owner.dValue = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static ORFloatEnum OpenAccessEnhancedGetstatus(ref ORFloat owner)
        {
            // Same read rule as for dValue, at slot 1 plus the offset, with the sbyte result cast
            // back to the enum.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 1 + owner.OpenAccessEnhancedSlotOffset;
                    if (!stateManager.IsLoaded((PersistenceCapable)null, slot))
                        return (ORFloatEnum)stateManager.GetField<sbyte>((PersistenceCapable)null, slot, (sbyte)owner.status);
                }
            }
            return owner.status;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void OpenAccessEnhancedSetstatus(ref ORFloat owner, ORFloatEnum value)
        {
            // Same write rule as for dValue, at slot 1 plus the offset.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<sbyte>((PersistenceCapable)null, 1 + owner.OpenAccessEnhancedSlotOffset, (sbyte)owner.status, (sbyte)value);
                    return;
                }
            }
            owner.status = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // Passing this boxes a copy of the struct, so the state manager receives the field
            // values as they are at the moment of the call.
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFlags()
        {
            // This struct takes its flags through OpenAccessEnhancedReplaceStructFlags; this entry
            // point always throws.
            throw new MemberAccessException("Internal error: ReplaceFlags of embedded struct called");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order, so a number outside this struct's two slots
            // throws only after the earlier numbers have been applied.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same loop for providing values; a null array throws before any slot is handled.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Returns a boxed default value, whose status is isNULL.
            return new ORFloat();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Both NewInstance overloads always throw for this struct.
            throw new MemberAccessException("Internal error: NewInstance of embedded struct called");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            throw new MemberAccessException("Internal error: NewInstance of embedded struct called");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private object OpenAccessEnhancedObjectMemberwiseClone()
        {
            // Calling MemberwiseClone on a struct boxes it and returns a boxed shallow copy, state
            // manager reference included.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
