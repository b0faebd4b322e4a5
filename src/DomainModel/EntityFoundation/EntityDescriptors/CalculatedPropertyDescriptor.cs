using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ElementCheckResult = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult;
using UserTransactionManager = torneTec.ZalmeRa.Core.UserTransactionManager;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Special read-only property descriptor. The get and set delegates are called and return, respectively, the operation's result.
    /// No setters are created because alteration of the values is defined by the descriptor itself.
    /// </summary>
    /// <typeparam name="TPropertyInterface"></typeparam>
    public class CalculatedPropertyDescriptor<TPropertyInterface>
        : ReadOnlyPropertyDescriptor<TPropertyInterface>,
          IPropertyDescriptor<TPropertyInterface>, IPropertyDescriptor,
          IPrimitiveDescriptor<TPropertyInterface>, IPrimitiveDescriptor
    {
        private Func<ElementCheckResult> checkGetDelegate;
        private Func<TPropertyInterface, ElementCheckResult> checkSetDelegate;
        private Action<TPropertyInterface> setFieldDelegate;

        /// <summary>
        /// Initializes the descriptor by calling its base implementation and by setting the delegates for get and set operation.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="staticDescriptor"></param>
        /// <param name="getField"></param>
        /// <param name="setField"></param>
        /// <param name="isVisible"></param>
        /// <param name="checkGet"></param>
        /// <param name="checkSet"></param>
        /// <param name="notificationDescriptors"></param>
        public void Initialize(BaseElement owner, IReadOnlyPropertyDescriptorStatic staticDescriptor,
            Func<TPropertyInterface> getField,
            Action<TPropertyInterface> setField,
            bool isVisible = false,
            Func<ElementCheckResult> checkGet = null,
            Func<TPropertyInterface, ElementCheckResult> checkSet = null,
            Func<IEnumerable<IBaseDescriptor>> notificationDescriptors = null)
        {
            // A second Initialize call returns here, so the first call's delegates stay in place
            // and nothing is overwritten.
            if (IsInitialized)
            {
                return;
            }

            // The base initialization stores the owner and the get delegate and must run before
            // the set delegates are assigned.
            Initialize(owner, staticDescriptor, getField, isVisible, notificationDescriptors);

            checkSetDelegate = checkSet;
            checkGetDelegate = checkGet;
            // The set delegate is required, because TrySet invokes it without a null check. The
            // check delegates may stay null, and a null check then counts as Empty.
            setFieldDelegate = setField ?? throw new System.ArgumentException("setField");
        }

        /// <summary>
        /// Returns the value of the descriptor by calling <see cref="TryGet(out TPropertyInterface)"/>.
        /// Throws a matching exception in case of access failure.
        /// </summary>
        public override TPropertyInterface Value
        {
            get
            {
                // This throws when TryGet fails. On success it returns the value that TryGet
                // produced.
                BaseElement.EvaluateResultForException(TryGet(out TPropertyInterface value));
                return value;
            }
        }

        /// <summary>
        /// Performs access checks for the descriptor by calling <see cref="UserTransactionManager.CheckRead"/> and
        /// <see cref="BaseElement.CheckIsActive"/>, and then invoking the delegate for get access, if this was provided or
        /// returning <see cref="ElementCheckResult.Empty"/> if no delegate was provided.
        /// </summary>
        /// <returns> Success if access checks succeed, returns the result of the user's delegate or <see cref="ElementCheckResult.Empty"/>. </returns>
        public ElementCheckResult CheckGet()
        {
            // The transaction read check and the owner's active check are enforced by exception,
            // not returned as a result. Only the user check delegate produces a returned result.
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            // A missing check delegate or a null delegate result becomes Empty, which TryGet
            // treats as success.
            return checkGetDelegate?.Invoke() ?? ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// Returns the value for the descriptor by calling <see cref="CheckGet"/> first and then invoking the get delegate
        /// if checks were successful.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ElementCheckResult TryGet(out TPropertyInterface value)
        {
            ElementCheckResult result = CheckGet();

            // On a failed check the get delegate is never called and the out value is the default
            // of the type, for example null or 0.
            if (!result)
            {
                value = default;
                return result;
            }

            // The value comes from the get delegate given to the base Initialize, so it is
            // recomputed on every read.
            value = GetFieldDelegate();

            return result;
        }

        ElementCheckResult IPropertyDescriptor.TryGet(out object value)
        {
            // This untyped overload boxes the typed result, so value types arrive as objects.
            var result = TryGet(out TPropertyInterface typedValue);
            value = typedValue;
            return result;
        }

        /// <summary>
        /// This goes through Value, so a failed check throws here instead of returning a result.
        /// </summary>
        object IPrimitiveDescriptor.GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Invokes <see cref="TrySet(TPropertyInterface)"/> and throws an exception in case of failure.
        /// </summary>
        /// <param name="value"></param>
        public void Set(TPropertyInterface value)
        {
            BaseElement.EvaluateResultForException(TrySet(value));
        }

        /// <summary>
        /// Performs check on set like <see cref="CheckGet"/> but for set. If the <see cref="checkSetDelegate"/> returns a failure,
        /// this is returned, otherwise <see cref="ElementCheckResult.Empty"/>.
        /// </summary>
        /// <param name="value">the new value to set</param>
        /// <returns></returns>
        public ElementCheckResult CheckSet(TPropertyInterface value)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            return checkSetDelegate?.Invoke(value) ?? ElementCheckResult.Empty;
        }

        /// <summary>
        /// Invokes <see cref="CheckSet(TPropertyInterface)"/> first and, if this succeeds, invokes the set delegate.
        /// </summary>
        /// <param name="value"> the value to set </param>
        /// <returns> Success or a failure returned by the user delegates. </returns>
        public ElementCheckResult TrySet(TPropertyInterface value)
        {
            // The set delegate runs only if this check succeeds. A failed check leaves the state
            // untouched and sends no notification.
            ElementCheckResult result = CheckSet(value);

            if (!result)
            {
                return result;
            }

            UserTransactionManager.CheckWrite();
            try
            {
                // Notifications are suppressed while the set delegate runs, so changes it makes to
                // other descriptors do not raise events one by one.
                DoNotify = false;
                setFieldDelegate(value);
            }
            finally
            {
                // Restoring in finally keeps DoNotify true even when the set delegate throws. In
                // that case the update and the change notification below are skipped.
                DoNotify = true;
            }

            // The notification descriptors are refreshed only after DoNotify is back on, and then
            // a single change event is raised for this property.
            UpdateNotificationDescriptors();
            Owner.NotifyPropertyChanged(PropertyName, this, true);

            return result;
        }

        void IPrimitiveDescriptor.Set(object value)
        {
            // The cast throws InvalidCastException if the object is not of the descriptor type. A
            // null passed for a value type also fails at this cast.
            Set((TPropertyInterface)value);
        }
        
        ElementCheckResult IPrimitiveDescriptor.CheckSet(object value)
        {
            return CheckSet((TPropertyInterface)value);
        }

        ElementCheckResult IPrimitiveDescriptor.TrySet(object value)
        {
            return TrySet((TPropertyInterface)value);
        }

        /// <summary>
        /// Calls <see cref="CheckSet(TPropertyInterface)"/> with default value of type <see cref="TPropertyInterface"/>.
        /// </summary>
        /// <returns> The result of the checks. </returns>
        public ElementCheckResult CheckClear()
        {
            // Clearing is a set with the default value, so the set check delegate receives null or
            // zero and decides whether clearing is allowed.
            return CheckSet(default);
        }

        /// <summary>
        /// Calls <see cref="TrySet(TPropertyInterface)"/> with default value of type <see cref="TPropertyInterface"/>.
        /// </summary>
        /// <returns></returns>
        public ElementCheckResult TryClear()
        {
            return TrySet(default);
        }

        /// <summary>
        /// Invokes <see cref="TryClear"/> and throws an exception on failure.
        /// </summary>
        public void Clear()
        {
            BaseElement.EvaluateResultForException(TryClear());
        }

        object IPropertyDescriptor.GetValue => Value;

        /// <summary>
        /// A calculated property never offers element creation, so this enumeration is always
        /// empty.
        /// </summary>
        IEnumerable<ICreationDelegate> IPropertyDescriptor.CreateableTypes
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Is false for this type of descriptors.
        /// </summary>
        public bool IsMandatory => false;

        /// <summary>
        /// Is true for this type of descriptors.
        /// </summary>
        public override bool IsCalculatedDescriptor => true;
        /// <summary>
        /// Is false for this type of descriptors.
        /// </summary>
        public override bool IsReadOnlyDescriptor => false;

        /// <summary>
        /// This descriptor is a primitive descriptor if <see cref="TPropertyInterface"/> is primitive or string or nullable
        /// </summary>
        public override bool IsPrimitiveDescriptor => typeof(TPropertyInterface).IsPrimitive
                                                      || typeof(TPropertyInterface) == typeof(string)
                                                      || Nullable.GetUnderlyingType(typeof(TPropertyInterface)) != null;
    }
}
