using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors {
    public partial class PrimitiveListDescriptor<TValueType> : BaseDescriptor, IPrimitiveListDescriptor<TValueType>, IInternalPrimitiveDescriptor, ICollectionChangeDescriptor {
        /// <summary>
        /// Read and written from outside only; nothing in this class consults it.
        /// </summary>
        public bool IsDefaultSorting { get; set; }
        /// <summary>
        /// The three check delegates are null when no custom rule was registered; the Check methods
        /// then rely on the write-access test alone.
        /// </summary>
        private readonly Func<BaseElement, TValueType, ElementCheckResult> checkRemove;
        private readonly Func<BaseElement, TValueType, ElementCheckResult> checkAdd;
        private readonly Func<BaseElement, ElementCheckResult> checkClear;
        private readonly Func<BaseElement, IList> getList;
        private readonly Func<BaseElement, IMixedContentDescriptor> getMixedContent;
        /// <summary>
        /// Stored and exposed as given; add and remove in this class do not compare Count against
        /// these bounds.
        /// </summary>
        private readonly byte minOccurrence;
        private readonly byte maxOccurrence;
        public byte MaxOccurrence {
            get {
                return maxOccurrence;
            }
        }

        public byte MinOccurrence {
            get {
                return minOccurrence;
            }
        }

        IEnumerable<ICreationDelegate> IListDescriptor.CreateableTypes {
            get {
                // Primitive values are added by value, never created from a type, so this always
                // yields an empty sequence.
                yield break;
            }
        }

        protected internal IList List {
            get {
                // Resolved on every access through the getter, so the descriptor holds no copy and
                // always sees the owner's current backing list.
                return getList(Owner);
            }
        }

        Type IPrimitiveListDescriptor.ValueType {
            get {
                return typeof(TValueType);
            }
        }

        public override bool IsMixedContent {
            get {
                // Mixed content is switched on solely by passing a mixedContent getter to the
                // constructor.
                return getMixedContent != null;
            }
        }

        internal IMixedContentDescriptorInternal MixedContentDescriptor {
            get {
                // The cast throws if the getter returns a descriptor that does not also implement
                // the internal interface.
                return (IMixedContentDescriptorInternal)getMixedContent(Owner);
            }
        }

        public override bool IsPrimitiveListDescriptor {
            get {
                return true;
            }
        }

        public PrimitiveListDescriptor(String propertyName, BaseElement owner, Func<BaseElement, IList> listGetter, Checks checks, bool isVisible = false, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, byte minOccurrence = 0, byte maxOccurrence = 255)
            : base(propertyName, owner, isVisible) {
            // Only checks is validated; a null listGetter is accepted here and fails on the first
            // List access instead.
            if (checks == null)
            {
                throw new ArgumentNullException();
            }
            this.getList = listGetter;
            this.getMixedContent = mixedContent;
            this.minOccurrence = minOccurrence;
            this.maxOccurrence = maxOccurrence;
            // Each property compiles its expression afresh, so rules added to checks after this
            // point are not seen by this descriptor.
            this.checkClear = checks.CheckClearMethod;
            this.checkRemove = checks.CheckRemoveMethod;
            this.checkAdd = checks.CheckAddMethod;
        }

        public ElementCheckResult CheckRemove(TValueType item) {
            // Write access is tested first and the custom rule runs only when it passes, so a
            // read-only owner never reaches the rule.
            ElementCheckResult result = Owner.CheckIsWriteable();
            if (result && this.checkRemove != null) {
                result = this.checkRemove(Owner, item);
            }
            return result;
        }

        public ElementCheckResult TryRemove(TValueType item) {
            ElementCheckResult ret = CheckRemove(item);
            // Order is list change, then notification, then mixed content; listeners therefore see
            // the list already updated but the mixed content not yet.
            // A value that is not in the list is left alone, with no notification and no
            // mixed-content change; the passing check result is still returned.
            if (ret && this.List.Contains(item)) {
                this.List.Remove(item);
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item, true);
                if (this.IsMixedContent) {
                    this.MixedContentDescriptor.RemoveContent(item, PropertyName);
                }
            }
            return ret;
        }

        public Boolean Remove(TValueType item) {
            // A failed check throws. Otherwise the result tells whether the value was in the list,
            // because TryRemove passes for a missing value too.
            bool contained = this.List.Contains(item);
            BaseElement.EvaluateResultForException(TryRemove(item));
            return contained;
        }

        ElementCheckResult IPrimitiveListDescriptor.CheckAdd(object item) {
            // The explicit object overloads cast directly, so a value of the wrong type throws
            // InvalidCastException before any check runs.
            return CheckAdd((TValueType)item);
        }

        ElementCheckResult IPrimitiveListDescriptor.TryAdd(object item) {
            return TryAdd((TValueType)item);
        }

        void IPrimitiveListDescriptor.Add(object item) {
            Add((TValueType)item);
        }

        public ElementCheckResult CheckClear() {
            ElementCheckResult result = Owner.CheckIsWriteable();
            if ((bool)result && this.checkClear != null) {
                result = this.checkClear(Owner);
            }
            return result;
        }

        public ElementCheckResult TryClear() {
            ElementCheckResult ret = CheckClear();
            if (ret) {
                List.Clear();
                // Reset carries no item, so listeners must reread the whole list.
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
                if (this.IsMixedContent) {
                    this.MixedContentDescriptor.ClearContent(PropertyName);
                }
            }
            return ret;
        }

        public void Clear() {
            BaseElement.EvaluateResultForException(TryClear());
        }

        public ElementCheckResult CheckRemove(Object item) {
            return CheckRemove((TValueType)item);
        }

        public ElementCheckResult TryRemove(Object item) {
            return TryRemove((TValueType)item);
        }

        /// <summary>
        /// Cast first, then hand off to the typed TryMove.
        /// </summary>
        public ElementCheckResult TryMove(object item, int toIndex) {
            return TryMove((TValueType)item, toIndex);
        }

        public Boolean Remove(Object item) {
            return Remove((TValueType)item);
        }

        public ElementCheckResult CheckAdd(TValueType item) {
            ElementCheckResult result = Owner.CheckIsWriteable();
            if ((bool)result && this.checkAdd != null) {
                result = this.checkAdd(Owner, item);
            }
            return result;
        }

        public ElementCheckResult TryAdd(TValueType item) {
            ElementCheckResult ret = CheckAdd(item);
            if (ret) {
                // Duplicates are allowed unless a custom add rule rejects them; the list itself
                // does not test Contains.
                List.Add(item);
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, true);
                if (this.IsMixedContent) {
                    this.MixedContentDescriptor.AddContent(item, PropertyName);
                }
            }
            return ret;
        }

        public void Add(TValueType item) {
            BaseElement.EvaluateResultForException(TryAdd(item));
        }

        public bool Contains(TValueType item) {
            return List.Contains(item);
        }

        public bool Contains(object item) {
            return this.Contains((TValueType)item);
        }

        public int Count {
            get {
                return List.Count;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// An enumerator that can be used to iterate through the collection.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public IEnumerator<TValueType> GetEnumerator() {
            // Cast throws during enumeration if the backing list holds an element that is not
            // TValueType.
            return List.Cast<TValueType>().GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        public override bool IsOwnedEntity {
            get { return false; }
        }

        /// <summary>
        /// Writes straight to the list, bypassing checks, notifications and mixed content.
        /// </summary>
        internal override void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol) {
            // Clearing first keeps values from an earlier state from surviving alongside the
            // copied ones.
            List.Clear();
            PrimitiveListDescriptor<TValueType> collectionSource = (PrimitiveListDescriptor<TValueType>)source;
            foreach (TValueType value in collectionSource.List) {
                // Values implementing ICloneable are cloned so that source and copy do not share
                // mutable instances; others are copied as references or by value.
                ICloneable cloneableValue = value as ICloneable;
                if (cloneableValue != null) {
                    List.Add((TValueType)cloneableValue.Clone());
                }
                else {
                    List.Add(value);
                }
            }
        }

        internal override void DeleteValues() {
            List.Clear();
        }

        internal override void FireUndefinedEvent() {
            // Announces the whole list as reset without changing it.
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }

        event NotifyCollectionChangedEventHandler collectionChanged;
        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if (this.collectionChanged != null) {
                this.collectionChanged(Owner, e);
            }
        }

        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged {
            add {
                // Handlers whose target is a BaseElement are rejected on both subscribe and
                // unsubscribe, so elements cannot listen through this event.
                if (value.Target is BaseElement) {
                    throw new WrongTypeForCollectionChangedException((BaseElement)value.Target);
                }

                collectionChanged += value;
            }

            remove {
                if (value.Target is BaseElement) {
                    throw new WrongTypeForCollectionChangedException((BaseElement)value.Target);
                }

                collectionChanged -= value;
            }
        }

        /// <summary>
        /// Collects custom rules as expressions; each Add call combines the new rule with those
        /// already present instead of replacing them.
        /// </summary>
        public class Checks {
            /// <summary>
            /// checks the method used for additions to the list
            /// </summary>
            private Expression<Func<BaseElement, TValueType, ElementCheckResult>> checkAddMethod;

            /// <summary>
            /// adds a user-defined method which will be invoked with every AddDirect-call to ensure the element is allowed for addition.
            /// </summary>
            /// <param name="customAddMethod">The user defined method to use.</param>
            public void AddCheckAdd(Expression<Func<BaseElement, TValueType, ElementCheckResult>> customAddMethod) {
                this.checkAddMethod = ExpressionHelper.CombineWithParam(checkAddMethod, customAddMethod);
            }

            internal Func<BaseElement, TValueType, ElementCheckResult> CheckAddMethod {
                get {
                    // Compiles on every read; callers should read once and keep the delegate.
                    return this.checkAddMethod != null ? this.checkAddMethod.Compile() : null;
                }
            }

            /// <summary>
            /// checks the method used for removals from the list
            /// </summary>
            private Expression<Func<BaseElement, TValueType, ElementCheckResult>> checkRemoveMethod;

            /// <summary>
            /// adds a user-defined method which will be invoked with every RemoveDirect-call to ensure the element is allowed for removal.
            /// </summary>
            /// <param name="customRemoveMethod">The user defined method to use.</param>
            public void AddCheckRemove(Expression<Func<BaseElement, TValueType, ElementCheckResult>> customRemoveMethod) {
                this.checkRemoveMethod = ExpressionHelper.CombineWithParam(checkRemoveMethod, customRemoveMethod);
            }

            internal Func<BaseElement, TValueType, ElementCheckResult> CheckRemoveMethod {
                get {
                    return this.checkRemoveMethod != null ? checkRemoveMethod.Compile() : null;
                }
            }

            /// <summary>
            /// checks the method used for clearment of the list
            /// </summary>
            private Expression<Func<BaseElement, ElementCheckResult>> checkClearMethod;

            /// <summary>
            /// adds a user-defined method which will be invoked with every Clear-call to ensure the element is allowed for removal of its complete contents.
            /// </summary>
            /// <param name="customClearMethod">The user defined method to use.</param>
            public void AddCheckClear(Expression<Func<BaseElement, ElementCheckResult>> customClearMethod) {
                this.checkClearMethod = ExpressionHelper.CombineWithoutParam(checkClearMethod, customClearMethod);
            }

            internal Func<BaseElement, ElementCheckResult> CheckClearMethod {
                get {
                    return this.checkClearMethod != null ? checkClearMethod.Compile() : null;
                }
            }
        }
    }
}
