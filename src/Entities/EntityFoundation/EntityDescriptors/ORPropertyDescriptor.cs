using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Represents the descriptor of type <see cref="ObjectReference"/>.
    /// </summary>
    /// <typeparam name="TPropertyInterface">the interface of the referenced object</typeparam>
    public partial class ORPropertyDescriptor<TPropertyInterface> : BasePropertyDescriptor<TPropertyInterface, ObjectReference>, IORPropertyDescriptor<TPropertyInterface>, IInternalORefDescriptor
        where TPropertyInterface : class, IReferrable
    {
        /// <summary>
        /// A subclass to perform the basic checks.
        /// </summary>
        public class Checks : BaseChecks
        {
            /// <summary>
            /// Accumulated check for setting a value. It stays null until AddCheckSet is called,
            /// and each later call ANDs its check onto this one.
            /// </summary>
            System.Linq.Expressions.Expression<Func<BaseElement, TPropertyInterface, ElementCheckResult>> checkSetMethod;

            /// <summary>
            /// Defines a custom check. The customCheckSetMethod is concatenated (by logical and) to the precedent check method.
            /// </summary>
            /// <param name="customCheckSetMethod">a custom check</param>
            public void AddCheckSet(System.Linq.Expressions.Expression<Func<BaseElement, TPropertyInterface, ElementCheckResult>> customCheckSetMethod)
            {
                this.checkSetMethod = ExpressionHelper.CombineWithParam<TPropertyInterface>(this.checkSetMethod, customCheckSetMethod);
            }

            /// <summary>
            /// Get the method to check set operation.
            /// </summary>
            internal Func<BaseElement, TPropertyInterface, ElementCheckResult> CheckSetMethod
            {
                get
                {
                    // The expression is compiled each time this is read. The descriptor
                    // constructor reads it once, so checks added after construction do not reach
                    // that descriptor.
                    return ExpressionHelper.CompileExpression<TPropertyInterface>(this.checkSetMethod);
                }
            }
        }


        /// <summary>
        /// Creates a new <see cref="ORPropertyDescriptor{TPropertyInterface}"/> instance.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="owner">The owner of the property.</param>
        /// <param name="fieldGetter">A getter for the backing field.</param>
        /// <param name="fieldSetter">A setter for the backing field.</param>
        /// <param name="isVisible">True iff the property is visible to the user (<see cref="IBaseDescriptor.IsVisible"/>).</param>
        /// <param name="checks">the checks to be performed before setting the destination element</param>
        /// <param name="isMandatory">True iff the property is mandatory, that is cannot be undefined at serialization time.</param>
        public ORPropertyDescriptor(
            string propertyName,
            BaseElement owner,
            Func<BaseElement, ObjectReference> fieldGetter,
            Action<BaseElement, ObjectReference> fieldSetter,
            ORPropertyDescriptor<TPropertyInterface>.Checks checks,
            bool isVisible = false,
            bool isMandatory = false)
            : base(propertyName, owner, fieldGetter, fieldSetter, checks, isVisible, isMandatory)
        {
            // The compiled check is captured here once and stored in a readonly field. Later
            // changes to the Checks instance have no effect on this descriptor.
            this.checkSet = checks.CheckSetMethod;
        }

        private readonly Func<BaseElement, TPropertyInterface, ElementCheckResult> checkSet;

        #region Accessors to the Owned Entity

        /// <summary>
        /// Gets or sets the field hold by this descriptor.
        /// </summary>
        protected internal ObjectReference ORef
        {
            get
            {
                return this.Field;
            }
            set
            {
                this.Field = value;
            }
        }

        public override System.Collections.Generic.IEnumerable<ICreationDelegate> CreateableTypes
        {
            // Referenced elements are never created through this descriptor, so the sequence is
            // always empty.
            get {  yield break; }
        }

        #endregion

        #region Missing Checks

        /// <summary>
        /// Gets all destinations where the descriptor may be serialized.
        /// </summary>
        public IEnumerable<string> PossibleDests
        {
            get
            {
                // The possible destinations are read from the owner's runtime type for this
                // property name, not from the reference currently held.
                return this.Owner.GetType().GetORAttributeDests(this.PropertyName);
            }
        }

        Type IORPropertyDescriptor.ORefType
        {
            get
            {
                return typeof(TPropertyInterface);
            }
        }

        #endregion

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public override TPropertyInterface Value
        {
            get
            {
                TPropertyInterface value;
                if (this.TryGet(out value)){
                    return value;
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the value in the desired type.
        /// </summary>
        /// <typeparam name="TType">The desired type.</typeparam>
        /// <returns>The value of the object reference.</returns>
        /// <exception cref="InvalidCastException">The specified cast is not valid.</exception>
        public TType ValueAs<TType>() where TType : class, IReferrable
        {
            TType refValue = this.Value as TType;
            // A null value returns null without an exception. A non-null value that is not a TType
            // throws instead of silently returning null.
            if (this.Value != null && refValue == null) throw new InvalidCastException();
            return this.Value as TType;
        }


        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="ORPropertyDescriptor{TPropertyInterface}"/>.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is <see cref="ORPropertyDescriptor{TPropertyInterface}"/> otherwise, <c>false</c>.
        /// </value>
        public override bool IsORPropertyDescriptor
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Verifies the precondition of <see cref="Get"/>. Defines common checks for getting the referenced element.
        /// </summary>
        /// <returns>The result of the check.</returns>
        public override ElementCheckResult CheckGet()
        {
            var result = base.CheckGet();
            // The target is asked only when the base check passed and a reference exists. With no
            // reference, the base result is returned unchanged.
            return result && this.ORef != null ? this.ORef.Target.IsORPropertyNotNull() : result;
        }

        /// <summary>
        /// Gets the value of the descriptor.
        /// </summary>
        /// <param name="value">The value of the descriptor or null if <see cref="CheckGet"/> failed.</param>
        /// <returns>The result of this operation.</returns>
        public override ElementCheckResult TryGet(out TPropertyInterface value)
        {
            ElementCheckResult result = CheckGet();
            // Returns null both when the check fails and when no reference is held. Callers must
            // look at the returned result to tell these two cases apart.
            value = !result || this.ORef == null ? null : (TPropertyInterface)this.ORef.Target;
            return result;
        }

        /// <summary>
        /// Sets a new value.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <exception cref="BaseElementException">Operation not possible.</exception>
        public void Set(TPropertyInterface value)
        {
            BaseElement.EvaluateResultForException(this.TrySet(value));
        }

        void IORPropertyDescriptor.Set(object value)
        {
            this.Set((TPropertyInterface)value);
        }

        #region Try, Check, And GetTried ...

        /// <summary>
        /// Verifies the precondition of <see cref="Set(TPropertyInterface)"/>. Defines common checks for setting the referenced value.
        /// </summary>
        /// <param name="value">The value to be check for setting.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckSet(TPropertyInterface value)
        {
            // Writeability of the owner is checked first, so the custom check runs only on a
            // writeable owner.
            var result = this.Owner.CheckIsWriteable();
            if (result && this.checkSet != null)
            {
                result = this.checkSet(this.Owner, value);
            }
            return result;
        }

        ElementCheckResult IORPropertyDescriptor.CheckSet(object value)
        {
            return this.CheckSet((TPropertyInterface)value);
        }

        ElementCheckResult IORPropertyDescriptor.TrySet(object value)
        {
            return this.TrySet((TPropertyInterface)value);
        }


        /// <summary>
        /// Tries to set a new value.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result of this operation.</returns>
        public ElementCheckResult TrySet(TPropertyInterface value)
        {
            ElementCheckResult result = this.CheckSet(value);
            if (result)
            {
                var oldORef = this.ORef;
                // The set is a no-op only when the same target is already referenced and the
                // reference reports no access error. A reference with an access error is rebuilt
                // even for the same target.
                if (oldORef != null && oldORef.AccessKind == ORTargetAccessErrorKind.None && oldORef.Target == value)
                {
                    return result;
                }

                if (value == null)
                {
                    this.ORef = null;
                }
                else
                {
                    // A fresh reference is always created for a new target rather than retargeting
                    // the old one.
                    this.ORef = new ObjectReference(this.Owner, value);
                }
                // The new reference is in place before the old one is deleted, so the property
                // never holds a deleted reference. Listeners are notified only after both steps
                // are done.
                if (oldORef != null) oldORef.Delete();
                this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
            }
            return result;
        }

        /// <summary>
        /// Verifies the precondition of <see cref="Clear"/>. Defines common checks for clearing the referenced value.
        /// </summary>
        /// <returns>The result of the check.</returns>
        public override ElementCheckResult CheckClear()
        {
            var result = this.CheckSet(null);
            return result;
        }

        /// <summary>
        /// Tries to clear the value.
        /// </summary>
        /// <returns>The result of this operation.</returns>
        public override ElementCheckResult TryClear()
        {
            var result = this.CheckClear();
            if (result)
            {
                // Clearing goes through TrySet(null), so the old reference is deleted and
                // listeners are notified in the same way as an ordinary set.
                return this.TrySet(null);
            }
            return result;
        }

        #endregion //#region Try, Check, And GetTried ...

        #region IInternalORefDescriptor Members

        public IEnumerable<ObjectReference> GetORefChildren()
        {
            // Yields at most one reference, because this descriptor holds a single reference.
            if (this.ORef != null)
                yield return this.ORef;
        }

        bool IInternalORefDescriptor.ContainsORef(ObjectReference oref)
        {
            if (oref == null) throw new ArgumentNullException("oref");
            // Checks only whether the given reference is the one this descriptor currently holds.
            return this.ORef == oref;
        }

        bool IInternalORefDescriptor.RemoveORef(ObjectReference oref)
        {
            DoAssert.IfArgumentNull(oref, "oref");
            // The field is detached without deleting the reference and without notifying
            // listeners. Returns false when the given reference is not the one held.
            if (this.ORef == oref)
            {
                this.ORef = null;
                return true;
            }
            return false;
        }

        #endregion IInternalORefDescriptor Members

        /// <summary>
        /// Gets a value indicating whether values of this list are owned entities.
        /// </summary>
        /// <seealso cref="BaseDescriptor.IsOwnedEntity"/>
        public override bool IsOwnedEntity
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the specified value.
        /// </summary>
        /// <param name="oldValue">The value to be deleted.</param>
        protected override void DeleteOldValue(ObjectReference oldValue)
        {
            // References that are already deleted are skipped, so Delete is not called on them a
            // second time.
            if (oldValue != null && !oldValue.IsDeleted)
            {
                oldValue.Delete();
            }
        }

        #region Set(ReferenceExpression, AUTOSARMapperDestination, baseName)

        /// <summary>
        /// Sets the specified properties
        /// </summary>
        /// <param name="autosarPath">The AUTOSAR path.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="baseName">Name of the base.</param>
        public void Set(string autosarPath, string dest, string baseName = null)
        {
            BaseElement.EvaluateResultForException(this.TrySet(autosarPath, dest, baseName));
        }

        /// <summary>
        /// Tries this instance.
        /// </summary>
        /// <param name="autosarPath">The AUTOSAR path.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="baseName">Name of the base.</param>
        /// <returns></returns>
        public ElementCheckResult TrySet(string autosarPath, string dest, string baseName = null)
        {
            ElementCheckResult result = this.CheckSet(autosarPath, dest, baseName);
            if (result)
            {
                var oldORef = this.ORef;
                // Unlike the element overload, there is no same-value shortcut here. A new
                // reference is always built from the path, and listeners are always notified.
                this.ORef = new ObjectReference(this.Owner, autosarPath, dest, baseName);
                if (oldORef != null) oldORef.Delete();
                this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
            }
            return result;
        }

        #endregion //#region Set(ReferenceExpression, AUTOSARMapperDestination, baseName)

        /// <summary>
        /// Gets the state of the AUTOSAR reference.
        /// </summary>
        public ObjectReferenceState AUTOSARReference
        {
            get
            {
                // A reference that has been deleted but is still held is reported as Empty, the
                // same as no reference at all.
                if (this.ORef != null && !this.ORef.IsDeleted)
                {
                    return this.ORef.ReferenceState;
                }
                else
                {
                    return ObjectReferenceState.Empty;
                }
            }
        }

        internal override void DeleteValues()
        {
            ObjectReference delete = this.Field;
            // The field is cleared before the old reference is deleted, so the descriptor no
            // longer points at it while the deletion runs.
            this.Field = null;
            if (delete != null)
                delete.Delete();
        }
    }
}
