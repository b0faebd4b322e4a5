/*
 * Describes a computed property of a BaseElement whose value is read and written through
 * caller-supplied delegates, with each access gated by optional check expressions. A Checks object
 * collects get and set check expressions before construction, and the constructor compiles them
 * once into delegates that it keeps. Reads and writes come in three forms. Check* only evaluates
 * the check, and Try* evaluates it and acts only when it passes. The plain forms throw through
 * BaseElement.EvaluateResultForException when the check fails. A successful write suppresses the
 * field's own notification, then refreshes dependent descriptors and raises one property-changed
 * notification on the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Properties;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    public class CalculatedPropertyDescriptor<TPropertyInterface> : ReadOnlyPropertyDescriptor<TPropertyInterface>,
        IPropertyDescriptor, IPropertyDescriptor<TPropertyInterface>, IPrimitiveDescriptor, IPrimitiveDescriptor<TPropertyInterface>
    {
        #region internal definitions to be used inside the behavior
        /// <summary>
        /// Accumulates check expressions: repeated AddCheckGet or AddCheckSet calls merge each new
        /// expression with the earlier ones through ExpressionHelper instead of replacing them.
        /// </summary>
        public class Checks
        {
            Expression<Func<BaseElement, ElementCheckResult>> checkGetMethod;
            Expression<Func<BaseElement, TPropertyInterface, ElementCheckResult>> checkSetMethod;

            public void AddCheckGet(Expression<Func<BaseElement, ElementCheckResult>> customcheckGetMethod)
            {
                checkGetMethod = ExpressionHelper.CombineWithoutParam(checkGetMethod, customcheckGetMethod);
            }
            /// <summary>
            /// Compiles the combined get expression anew on every read, so callers should read it
            /// once, as the constructor does.
            /// </summary>
            internal Func<BaseElement, ElementCheckResult> CheckGetMethod
            {
                get
                {
                    return ExpressionHelper.CompileExpression<BaseElement>(checkGetMethod);
                }
            }

            public void AddCheckSet(Expression<Func<BaseElement, TPropertyInterface, ElementCheckResult>> customCheckSetMethod)
            {
                checkSetMethod = ExpressionHelper.CombineWithParam<TPropertyInterface>(checkSetMethod, customCheckSetMethod);
            }
            /// <summary>
            /// Yields null when no set check was added, which CheckSet treats as no restriction.
            /// </summary>
            internal Func<BaseElement, TPropertyInterface, ElementCheckResult> CheckSetMethod
            {
                get
                {
                    if (checkSetMethod != null)
                    {
                        return checkSetMethod.Compile();
                    }
                    return null;
                }
            }
        }
        #endregion


        #region protected members
        protected Func<BaseElement, ElementCheckResult> checkGet;
        #endregion

        #region private members
        private readonly Func<BaseElement, TPropertyInterface, ElementCheckResult> checkSet;
        private readonly Action<BaseElement, TPropertyInterface> setField;
        #endregion

        #region constructor
        public CalculatedPropertyDescriptor(string propertyName, BaseElement owner,
            Func<BaseElement, TPropertyInterface> fieldGetter,
            Action<BaseElement, TPropertyInterface> fieldSetter,
            Func<BaseElement, IEnumerable<IBaseDescriptor>> notificationDescriptors,
            Checks checks, bool isVisible = false)
            : base(propertyName, owner, fieldGetter, notificationDescriptors, isVisible)
        {
            DoAssert.IfArgumentNull<Checks>(checks, "checks");
            DoAssert.IfArgumentNull<Action<BaseElement, TPropertyInterface>>(fieldSetter, "fieldSetter");

            // The checks are taken from the compiled properties here, so expressions added to the
            // Checks object later never reach this descriptor.
            checkSet = checks.CheckSetMethod;
            checkGet = checks.CheckGetMethod;
            setField = fieldSetter;
        }
        #endregion

        #region public members
        /// <summary>
        /// Throws via EvaluateResultForException when the get check fails; otherwise returns the
        /// field value.
        /// </summary>
        public override TPropertyInterface Value
        {
            get
            {
                TPropertyInterface value = default(TPropertyInterface);

                BaseElement.EvaluateResultForException(this.TryGet(out value));
                return value;
            }
        }

        public ElementCheckResult CheckGet()
        {
            if (checkGet != null)
            {
                return checkGet(Owner);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The field is read only when the check converts to true. On failure, value is the type
        /// default, for example 0 for an int property, and the failing result is returned for the
        /// caller to inspect.
        /// </summary>
        public ElementCheckResult TryGet(out TPropertyInterface value)
        {
            ElementCheckResult check = CheckGet();
            value = check ? Field : default(TPropertyInterface);

            return check;
        }
        ElementCheckResult IPropertyDescriptor.TryGet(out object value)
        {
            TPropertyInterface typedValue;
            ElementCheckResult result = this.TryGet(out typedValue);
            value = typedValue;
            return result;
        }


        object IPrimitiveDescriptor.GetValue()
        {
            return this.Value;
        }

        public void Set(TPropertyInterface value)
        {
            BaseElement.EvaluateResultForException(this.TrySet(value));
        }

        public ElementCheckResult CheckSet(TPropertyInterface value)
        {
            if (checkSet != null)
            {
                return checkSet(Owner, value);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// On a passing check, DoNotify is cleared around the write and restored in finally even if
        /// the setter throws, so the write itself raises no notification.
        /// UpdateNotificationDescriptors and NotifyPropertyChanged then announce the change once.
        /// Success returns ElementCheckResult.Empty, the same value CheckSet yields when no set
        /// check exists.
        /// </summary>
        public ElementCheckResult TrySet(TPropertyInterface value)
        {
            ElementCheckResult check = CheckSet(value);
            if (check)
            {
                try
                {
                    DoNotify = false;
                    Field = value;
                }
                finally
                {
                    DoNotify = true;
                }
                UpdateNotificationDescriptors();
                Owner.NotifyPropertyChanged(PropertyName, this, true);
                return ElementCheckResult.Empty;
            }
            return check;
        }

        /// <summary>
        /// The unchecked cast throws InvalidCastException for a value of another type, and a null
        /// argument throws when TPropertyInterface is a value type.
        /// </summary>
        void IPrimitiveDescriptor.Set(object value)
        {
            this.Set((TPropertyInterface)value);
        }

        ElementCheckResult IPrimitiveDescriptor.CheckSet(object value)
        {
            return this.CheckSet((TPropertyInterface)value);
        }

        ElementCheckResult IPrimitiveDescriptor.TrySet(object value)
        {
            return this.TrySet((TPropertyInterface)value);
        }

        /// <summary>
        /// Clearing means setting the type default, so it passes through the same set check and
        /// notifications as TrySet.
        /// </summary>
        public ElementCheckResult CheckClear()
        {
            return CheckSet(default(TPropertyInterface));
        }

        public ElementCheckResult TryClear()
        {
            return TrySet(default(TPropertyInterface));
        }

        public void Clear()
        {
            BaseElement.EvaluateResultForException(this.TryClear());
        }

        object IPropertyDescriptor.GetValue
        {
            get
            {
                return this.Value;
            }
        }

        /// <summary>
        /// Yields nothing, because a calculated value offers no types to create.
        /// </summary>
        IEnumerable<ICreationDelegate> IPropertyDescriptor.CreateableTypes
        {
            get
            {
                yield break;
            }
        }

        public bool IsMandatory
        {
            get
            {
                return false;
            }
        }

        public override bool IsCalculatedDescriptor
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reports false even though the base is a read-only descriptor, because this class adds a
        /// checked setter.
        /// </summary>
        public override bool IsReadOnlyDescriptor
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region private members
        /// <summary>
        /// Every access goes through the delegates with Owner, so the value lives wherever those
        /// delegates keep it, not in this descriptor.
        /// </summary>
        private TPropertyInterface Field
        {
            get
            {
                return getField(Owner);
            }
            set
            {
                setField(Owner, value);
            }
        }
        #endregion
    }
}
