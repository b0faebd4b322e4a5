/*
 * Holds a single reference from an owner element to another element, stored as an ObjectReference
 * wrapper rather than the target itself. Reads go through CheckGet, which fails when the stored
 * wrapper reports an access error. TrySet validates through CheckSet and skips writes that change
 * nothing. Otherwise it wraps the new target in a fresh ObjectReference, stores it, deletes the
 * old wrapper and then notifies the owner. The explicit interface members cast object arguments to
 * TPropertyInterface and forward to the typed methods, while the internal reference members let
 * other code list, test, remove or swap the stored wrapper without deleting it.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors 
{

    /// <summary />
    [DataContract]
    public class ORPropertyDescriptor<TPropertyInterface> 
        : BasePropertyDescriptor<TPropertyInterface, ObjectReference>, IORPropertyDescriptor<TPropertyInterface>,
        IInternalReferenceDescriptor<ObjectReference>, IInternalReferenceDescriptor
        where TPropertyInterface : class, IBaseElement
    {

        #region Methods

        /// <summary>
        /// Optional extra validation that CheckSet runs only after the owner has been found
        /// writeable; it is marked transient.
        /// </summary>
        [TransientField]
        private Func<TPropertyInterface, ElementCheckResult>? checkSetDelegate = null;


        /// <summary />
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic staticDescriptor, bool isVisible = false, 
            bool isMandatory = false, Func<ElementCheckResult>? checkGet = null,
            Func<TPropertyInterface, ElementCheckResult>? checkSet = null)
        {
            // Repeated calls are ignored, so the checkSet passed on the first call stays in force.
            if (IsInitialized)
                return;

            base.Initialize(owner, staticDescriptor, isVisible, isMandatory, checkGet);

            this.checkSetDelegate = checkSet;
        }

        #endregion


        #region Child Descriptors

        /// <summary />
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // Yields nothing: a referenced element is never created through this descriptor,
                // consistent with IsOwnedEntity being false.
                yield break;
            }
        }

        #endregion


        #region Properties

        /// <summary />
        public IEnumerable<string> PossibleDests
        {
            get
            {
                UserTransactionManager.CheckRead();
                // The list depends on the owner's runtime type together with the property name, so
                // two owners of different types can give different destinations for the same
                // property.
                return AUTOSARMapper.GetORAttributeDests(Owner.GetType(), this.PropertyName);
            }
        }

        System.Type IORPropertyDescriptor.ORefType
        {
            get
            {
                return typeof(TPropertyInterface);
            }
        }

        /// <summary />
        public override TPropertyInterface? Value
        {
            get
            {
                // A failed read and an empty reference both come back as null here; callers who
                // need to tell them apart must use TryGet.
                return TryGet(out var value) ? value : null;
            }
        }

        /// <summary />
        public TType? ValueAs<TType>() where TType : class, IBaseElement
        {
            var result = Value;

            // A null value passes through as null, but a non-null target of the wrong type throws
            // rather than quietly returning null.
            var cast = result as TType;
            if (result != null && cast == null)
                throw new InvalidCastException();

            return cast;
        }

        /// <summary />
        public ObjectReferenceState AUTOSARReference
        {
            get
            {
                var oRef = GetField();
                // A wrapper that has been deleted but is still stored counts as empty, the same as
                // no wrapper at all.
                if (oRef == null || oRef.IsDeleted)
                    return ObjectReferenceState.Empty;

                return oRef.ReferenceState;
            }
        }

        /// <summary />
        public override bool IsORPropertyDescriptor
        {
            get { return true; }
        }

        /// <summary />
        public override bool IsOwnedEntity
        {
            get { return false; }
        }

        #endregion


        #region Protected methods

        /// <summary />
        protected override ObjectReference? PrepareSilentSetElement(ObjectReference? value)
        {
            // A wrapper put back through the silent-set path is marked live again, so
            // AUTOSARReference and DeleteOldValue no longer treat it as deleted.
            if (value != null)
                value.IsDeleted = false;

            return base.PrepareSilentSetElement(value);
        }

        #endregion


        #region Public methods

        /// <summary />
        public override ElementCheckResult TryGet(out TPropertyInterface? value)
        {
            value = null;

            var checkGet = CheckGet();
            if (!checkGet)
                return checkGet;
            
            var oRef = GetField();
            if (oRef != null)
                value = (TPropertyInterface?)oRef.BaseTarget;

            return checkGet;
        }

        /// <summary />
        public override ElementCheckResult CheckGet()
        {
            var result = base.CheckGet();
            if (!result)
                return result;

            var oRef = GetField();
            // The message and the exception are built lazily through lambdas, only if a caller
            // asks for them.
            if (oRef != null && oRef.AccessKind != ORTargetAccessErrorKind.NoError)
                return new ElementCheckResult(() => oRef.ReferenceState.Message, () => new TargetNotAvailableException());

            return result;
        }

        /// <summary />
        public void Set(TPropertyInterface? value)
        {
            BaseElement.EvaluateResultForException(TrySet(value));
        }

        void IORPropertyDescriptor.Set(object value)
        {
            Set((TPropertyInterface?)value);
        }

        /// <summary />
        public ElementCheckResult CheckSet(TPropertyInterface? value)
        {
            UserTransactionManager.CheckRead();
            // An inactive owner throws at once, while a non-writeable owner or a rejecting
            // delegate only yields a failed result.
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            var result = Owner.CheckIsWriteable();
            if (result && this.checkSetDelegate != null)
                result = this.checkSetDelegate(value);

            return result;
        }

        ElementCheckResult IORPropertyDescriptor.CheckSet(object value)
        {
            return this.CheckSet((TPropertyInterface?)value);
        }

        ElementCheckResult IORPropertyDescriptor.TrySet(object value)
        {
            return this.TrySet((TPropertyInterface?)value);
        }

        /// <summary />
        public ElementCheckResult TrySet(TPropertyInterface? value)
        {
            var result = CheckSet(value);
            if (!result)
                return result;

            var oldOref = GetField();
            // This is a no-op when the healthy wrapper already points at the same target, or when
            // both old and new are null. A wrapper with an access error is replaced even if its
            // target equals value.
            if ((oldOref != null && oldOref.AccessKind == ORTargetAccessErrorKind.NoError && oldOref.BaseTarget == value) || (oldOref == null && value == null))
                return result;

            ObjectReference? newOref = null;
            if (value != null)
                newOref = ObjectReference.CreateObjectReference(Owner, value, ORTargetAccessErrorKind.NoError, Guid.Empty);

            // The new wrapper is stored before the old one is deleted, so the field never holds a
            // deleted wrapper.
            SetField(newOref);

            if (oldOref != null)
                oldOref.Delete();

            Owner.NotifyPropertyChanged(PropertyName, this);

            return result;
        }

        /// <summary />
        public override ElementCheckResult CheckClear()
        {
            return CheckSet(null);
        }

        /// <summary />
        public override ElementCheckResult TryClear()
        {
            return TrySet(null);
        }

        /// <summary />
        internal override void DeleteValues()
        {
            // Unlike TryClear, this skips the writeability and delegate checks and raises no
            // change notification.
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            var cObjectValue = GetField();
            SetField(null);

            if (cObjectValue != null)
                cObjectValue.Delete();
        }

        /// <summary />
        protected override void DeleteOldValue(ObjectReference? oldValue)
        {
            // Wrappers already deleted are skipped, so a wrapper is not deleted twice.
            if (oldValue != null && !oldValue.IsDeleted)
                oldValue.Delete();
        }

        #endregion


        #region IInternalReferenceDescriptor implementation

        IEnumerable<ObjectReference> IInternalReferenceDescriptor.GetReferenceChildren()
        {
            // Yields zero or one wrapper, the one currently stored.
            if (GetField() != null)
                yield return GetField()!;
        }

        bool IInternalReferenceDescriptor<ObjectReference>.ContainsReference(ObjectReference oref)
        {
            if (oref == null)
                throw new ArgumentNullException(nameof(oref));

            // Compares the stored wrapper with the given one using ==.
            return GetField() == oref;
        }

        bool IInternalReferenceDescriptor<ObjectReference>.RemoveReference(ObjectReference oref)
        {
            if (oref == null)
                throw new ArgumentNullException(nameof(oref));

            if (GetField() != oref)
                return false;

            // The wrapper is only detached; it is neither deleted nor is a notification raised.
            SetField(null);
            return true;
        }

        bool IInternalReferenceDescriptor<ObjectReference>.ReplaceReference(ObjectReference? oldRef, ObjectReference? newRef, bool doNotify)
        {
            // Both wrappers must be non-null; clearing goes through RemoveReference instead. The
            // old wrapper is not deleted here, and notification happens only when doNotify is set.
            if (oldRef == null)
                throw new ArgumentNullException(nameof(oldRef));

            if (newRef == null)
                throw new ArgumentNullException(nameof(newRef));

            if (GetField() != oldRef)
                return false;

            SetField(newRef);

            if (doNotify)
                FireUndefinedEvent();

            return true;
        }

        #endregion

    }
}
