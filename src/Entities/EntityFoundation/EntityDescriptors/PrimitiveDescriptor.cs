using System;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;
using System.Linq.Expressions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Represents a descriptor whose base type is primitive.
    /// </summary>
    /// <typeparam name="TValueType">The value type of the descriptor.</typeparam>
    public class PrimitiveDescriptor<TValueType> : BaseDescriptor, IPrimitiveDescriptor<TValueType>, IInternalPrimitiveDescriptor
    {
        /// <summary>
        /// A subclass to perform the basic checks.
        /// </summary>
        public class Checks
        {
            /// <summary>
            /// Accumulated check for setting a value. It stays null until AddCheckSet is called,
            /// and each later call ANDs its check onto this one.
            /// </summary>
            Expression<Func<BaseElement, TValueType, ElementCheckResult>> checkSetMethod;

            /// <summary>
            /// Defines a custom check. The customCheckSetMethod is concatenated (by logical and) to the precedent check method.
            /// </summary>
            /// <param name="customCheckSetMethod">a custom check</param>
            public void AddCheckSet(Expression<Func<BaseElement, TValueType, ElementCheckResult>> customCheckSetMethod)
            {
                this.checkSetMethod = ExpressionHelper.CombineWithParam<TValueType>(this.checkSetMethod, customCheckSetMethod);
            }

            /// <summary>
            /// Get the method to check set operation.
            /// </summary>
            internal Func<BaseElement, TValueType, ElementCheckResult> CheckSetMethod
            {
                get
                {
                    // Returns null when no check was added, and CheckSet then skips the custom
                    // check. Otherwise the expression is compiled on each read.
                    if (this.checkSetMethod != null)
                    {
                        return checkSetMethod.Compile();
                    }
                    else
                    {
                        return null;
                    }
                }
            }

        }

        /// <summary>
        /// Creates a new <see cref="PrimitiveDescriptor{TValueType}"/> instance.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="owner">The owner of the property.</param>
        /// <param name="fieldGetter">A getter for the backing field.</param>
        /// <param name="fieldSetter">A setter for the backing field.</param>
        /// <param name="isVisible">True iff the property is visible to the user (<see cref="IBaseDescriptor.IsVisible"/>).</param>
        /// <param name="checks">the checks to be performed before setting the destination element</param>
        /// <param name="isMandatory">True iff the property is mandatory, that is cannot be undefined at serialization time.</param>
        public PrimitiveDescriptor(string propertyName, BaseElement owner, Func<BaseElement, TValueType> fieldGetter, Action<BaseElement, TValueType> fieldSetter, Checks checks, bool isVisible = false, bool isMandatory = false)
            : base(propertyName, owner, isVisible)
        {
            // Checks must be supplied, even when it holds no custom check.
            if (checks == null) throw new ArgumentNullException();

            this.getField = fieldGetter;
            this.setField = fieldSetter;

            this.isMandatory = isMandatory;
            // The compiled check is captured once here. Checks added to the Checks instance
            // afterwards are ignored by this descriptor.
            this.checkSet = checks.CheckSetMethod;
        }

        private readonly Func<BaseElement, TValueType, ElementCheckResult> checkSet;
        private readonly Func<BaseElement, TValueType> getField;
        private readonly Action<BaseElement, TValueType> setField;

        private Action<BaseElement, TValueType> valueChangedCallback;

        private readonly bool isMandatory;
        /// <summary>
        /// Gets a value indicating whether this property is mandatory (i.e. may be undefined).
        /// </summary>
        public bool IsMandatory { get { return this.isMandatory; } }

        #region Field, Indexer, Value

        /// <summary>
        /// Gets or sets the value of the backing field.
        /// </summary>
        protected internal TValueType Field
        {
            // The value lives in the owner's backing field, reached through the getter and setter
            // delegates. This descriptor stores no value of its own.
            get { return this.getField(this.Owner); }
            set
            {
                this.setField(this.Owner, value);
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public virtual TValueType Value
        {
            get { return this.Field; }
        }

        System.Type IPrimitiveDescriptor.ValueType
        {
            get { return typeof(TValueType); }
        }

        #endregion //#region Field, Indexer, Value

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="PrimitiveDescriptor{TValueType}"/>.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is <see cref="PrimitiveDescriptor{TValueType}"/> otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimitiveDescriptor
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Sets the new value.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <exception cref="BaseElementException">Operation not possible.</exception>
        public void Set(TValueType value)
        {
            BaseElement.EvaluateResultForException(this.TrySet(value));
        }

        #region Try, Check, And GetTried ...

        /// <summary>
        /// Verifies the precondition of <see cref="Set(TValueType)"/>. Defines common checks for setting the value.
        /// </summary>
        /// <param name="value">The value to be check for setting.</param>
        /// <returns>The result of the check.</returns>
        public virtual ElementCheckResult CheckSet(TValueType value)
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

        /// <summary>
        /// Tries to set a new value.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result of this operation.</returns>
        public virtual ElementCheckResult TrySet(TValueType value)
        {
            ElementCheckResult result = this.CheckSet(value);
            if (result)
            {
                // object.Equals also handles null values. Setting an equal value writes nothing
                // and fires neither the callback nor the change notification, but the check result
                // is still returned.
                if (!object.Equals(this.Field, value))
                {
                    this.Field = value;
                    if (this.ValueChangedCallback != null)
                        this.ValueChangedCallback(this.Owner, this.Field);
                    this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
                }

            }
            return result;
        }
        
        object IPrimitiveDescriptor.GetValue()
        {
            return this.Value;
        }

        /// <summary>
        /// The casts throw InvalidCastException for a value of the wrong type. Casting null to a
        /// non-nullable value type throws NullReferenceException.
        /// </summary>
        void IPrimitiveDescriptor.Set(object value)
        {
            this.Set((TValueType)value);
        }

        ElementCheckResult IPrimitiveDescriptor.CheckSet(object value)
        {
            return  this.CheckSet((TValueType)value);
        }

        ElementCheckResult IPrimitiveDescriptor.TrySet(object value)
        {
            return  this.TrySet((TValueType)value);
        }

        #endregion //#region Try, Check, And GetTried ...

        /// <summary>
        /// Gets a value indicating whether the values represented by this property are owned entities.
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
        /// Gets or sets a callback to be called when the value changes.
        /// </summary>
        public Action<BaseElement, TValueType> ValueChangedCallback
        {
            private get
            {
                return this.valueChangedCallback;
            }
            set
            {
                // The callback can be assigned only once; any further assignment throws. Assigning
                // null first leaves the slot free for a later assignment.
                if (this.valueChangedCallback != null)
                    throw new System.ArgumentException("ValueChangedCallback is allready defined");
                this.valueChangedCallback = value;
            }
        }

        internal override void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            var source2 = (PrimitiveDescriptor<TValueType>)source;
            TValueType value = source2.Field;
            // ICloneable values are cloned so that the source and the copy do not share one
            // mutable instance. Other values are assigned as they are.
            if (value is System.ICloneable)
            {
                this.Field = (TValueType)((System.ICloneable)value).Clone();
            } else {
                this.Field = source2.Field;
            }
        }

        internal override void DeleteValues()
        {
            // The backing field is reset to default without any check or notification, for example
            // null for reference types and 0 for numbers.
            this.Field = default(TValueType);
        }

        internal override void FireUndefinedEvent()
        {
            // Notifies listeners without changing the value.
            this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
        }

        #region IPropertyChangeDescriptor Members

        event PropertyChangedEventHandler propertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                {
                    // Handlers whose target is a BaseElement are rejected, both when they are
                    // added and when they are removed.
                    if (value.Target is BaseElement)
                    {
                        //to prevent calling events on the backing field;
                        //can be easily circumvented, but that's explicitly not the design intent.
                        throw new WrongTypeForPropertyChangedException((IBaseElement)value.Target);
                    }
                }
                this.propertyChanged += value;
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    //to prevent calling events on the backing field;
                    //can be easily circumvented, but that's explicitly not the design intent.
                    throw new WrongTypeForPropertyChangedException((IBaseElement)value.Target);
                }
                this.propertyChanged -= value;
            }
        }

        void IPropertyChangeDescriptor.NotifyPropertyChanged()
        {
            // The delegate is copied to a local first, so that a handler removed between the null
            // test and the call does not cause a null invocation.
            var propertyChanged = this.propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this.Owner, new PropertyChangedEventArgs(this.PropertyName));
            }
        }

        #endregion //#region IPropertyChangeDescriptor Members
    }
}
