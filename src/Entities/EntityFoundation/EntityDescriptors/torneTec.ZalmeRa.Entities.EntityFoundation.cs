/*
 * Two abstract bases let an owning BaseElement describe one named member: a list of child items,
 * or a single child property. Neither base stores data. Getter and setter delegates given to the
 * constructor read and write the owner's own storage, so every access goes back through the owner.
 * A change runs in a fixed order: the writeability check, then any custom checks, then the storage
 * change, then reference resolution for referrable items, and last the owner's change
 * notification, which reaches subscribers through the explicit interface members here. Each Try
 * method returns an ElementCheckResult, and its plain counterpart hands that result to
 * BaseElement.EvaluateResultForException.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Threading;

    /// <summary>
    /// Describes a list of TListItemType objects held by the owner and shown to callers as
    /// TListItemInterface. The object-typed IListDescriptor members cast their argument to
    /// TListItemInterface, so an argument of another type throws InvalidCastException.
    /// </summary>
    public abstract class BaseListDescriptor<TListItemInterface, TListItemType> : BaseDescriptor, IListDescriptor<TListItemInterface>, IListDescriptor, IBaseDescriptor, INotifyCollectionChanged, ICollectionChangeDescriptor, IEnumerable<TListItemInterface>, System.Collections.IEnumerable where TListItemInterface: IBaseElement where TListItemType: class, IAmCloneableWithPrototol
    {
        /// <summary>
        /// Custom checks compiled once in the constructor; a field is null when no check was
        /// registered, and then only the owner's writeability is checked.
        /// </summary>
        private readonly Func<BaseElement, ElementCheckResult> checkClear;
        private readonly Func<BaseElement, TListItemInterface, ElementCheckResult> checkRemove;
        /// <summary>
        /// Called on every read of List, so the descriptor never caches the owner's list and always
        /// sees the current instance.
        /// </summary>
        private readonly Func<BaseElement, IList<TListItemType>> getList;
        private readonly Func<BaseElement, IMixedContentDescriptor> getMixedContent;
        /// <summary>
        /// The occurrence bounds are stored and exposed only; nothing in this class compares Count
        /// against them.
        /// </summary>
        private readonly byte maxOccurrence;
        private readonly byte minOccurrence;
        /// <summary>
        /// Backing delegate for the private collectionChanged event; it is replaced as a whole by
        /// the compare-exchange loops, never changed in place.
        /// </summary>
        private NotifyCollectionChangedEventHandler collectionChangedHandler;
        private bool isDefaultSorting;

        /// <summary>
        /// A null checks argument throws ArgumentNullException without a parameter name. The
        /// BaseChecks getters compile their expressions on each read, so reading them here compiles
        /// each check once per descriptor. Defaults allow 0 to 255 occurrences, the full byte
        /// range.
        /// </summary>
        protected BaseListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<TListItemType>> listGetter, BaseChecks checks, bool isVisible, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, byte minOccurrence = 0, byte maxOccurrence = 0xff) : base(propertyName, owner, isVisible)
        {
            if (checks == null)
            {
                throw new ArgumentNullException();
            }
            this.getList = listGetter;
            this.getMixedContent = mixedContent;
            this.minOccurrence = minOccurrence;
            this.maxOccurrence = maxOccurrence;
            this.checkClear = checks.CheckClearMethod;
            this.checkRemove = checks.CheckRemoveMethod;
        }

        /// <summary>
        /// The custom remove check runs only when the owner is writeable; otherwise the failed
        /// writeability result is returned unchanged, and the custom check never sees the item.
        /// </summary>
        public ElementCheckResult CheckRemove(TListItemInterface item)
        {
            ElementCheckResult result = base.Owner.CheckIsWriteable();
            if ((bool) result && (this.checkRemove != null))
            {
                result = this.checkRemove(base.Owner, item);
            }
            return result;
        }

        /// <summary>
        /// Same order as CheckRemove: writeability first, then the optional custom clear check,
        /// which receives only the owner.
        /// </summary>
        public ElementCheckResult CheckClear()
        {
            ElementCheckResult result = base.Owner.CheckIsWriteable();
            if ((bool) result && (this.checkClear != null))
            {
                result = this.checkClear(base.Owner);
            }
            return result;
        }

        /// <summary>
        /// Throwing variant of TryClear; the result is passed to
        /// BaseElement.EvaluateResultForException instead of being returned.
        /// </summary>
        public void Clear()
        {
            BaseElement.EvaluateResultForException(this.TryClear());
        }

        /// <summary>
        /// Raises the event with the owner as sender, not this descriptor. With no subscribers it
        /// does nothing.
        /// </summary>
        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.collectionChangedHandler != null)
            {
                this.collectionChangedHandler(base.Owner, e);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Raises a Reset with no item through the owner, so listeners must reread the whole list
        /// instead of applying a single change.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }

        /// <summary>
        /// Converts the evaluated result of TryRemove to bool; the concrete TryRemove decides what
        /// the result holds.
        /// </summary>
        public bool Remove(TListItemInterface item)
        {
            return (bool) BaseElement.EvaluateResultForException(this.TryRemove(item));
        }

        public abstract bool Contains(TListItemInterface item);
        public abstract bool Contains(object item);
        /// <summary>
        /// The object overload casts and forwards to the abstract typed overload, so derived
        /// classes implement moving only once.
        /// </summary>
        public virtual torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryMove(object item, int toIndex)
        {
            return this.TryMove((TListItemInterface) item, toIndex);
        }

        public abstract torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryClear();
        public abstract torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryMove(TListItemInterface item, int toIndex);
        public abstract torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryRemove(TListItemInterface item);
        ElementCheckResult IListDescriptor.CheckRemove(object item)
        {
            return this.CheckRemove((TListItemInterface) item);
        }

        bool IListDescriptor.Remove(object item)
        {
            return this.Remove((TListItemInterface) item);
        }

        ElementCheckResult IListDescriptor.TryRemove(object item)
        {
            return this.TryRemove((TListItemInterface) item);
        }

        public abstract IEnumerator<TListItemInterface> GetEnumerator();

        /// <summary>
        /// Takes the add check as an argument instead of using a stored delegate, so each add path
        /// brings its own check. It keeps the same writeability-first order as CheckRemove.
        /// </summary>
        protected ElementCheckResult CheckAddNewGeneric(Func<BaseElement, ElementCheckResult> checkAddNew)
        {
            ElementCheckResult result = base.Owner.CheckIsWriteable();
            if ((bool) result && (checkAddNew != null))
            {
                result = checkAddNew(base.Owner);
            }
            return result;
        }

        /// <summary>
        /// Adds a newly created item in this order: check, create, unwrap a proxy, append to the
        /// list, resolve references, notify the owner, then record mixed content. If the check
        /// fails, nothing is created and item stays null.
        /// </summary>
        protected ElementCheckResult TryAddNewGeneric<TCreateType, TCreateInterface>(Func<BaseElement, TCreateType> create, Func<BaseElement, ElementCheckResult> checkAddNew, out TCreateInterface item) where TCreateType: TListItemType where TCreateInterface: class, TListItemInterface
        {
            item = default(TCreateInterface);
            ElementCheckResult result = this.CheckAddNewGeneric(checkAddNew);
            if ((bool) result)
            {
                TCreateType local = create(base.Owner);
                // When create returns a proxy, callers receive the wrapped Element, but the proxy
                // itself is what gets appended to the list.
                IListElementProxy<TListItemInterface> proxy = (object) local as IListElementProxy<TListItemInterface>;
                if (proxy != null)
                {
                    item = proxy.Element as TCreateInterface;
                }
                else
                {
                    item = (object) local as TCreateInterface;
                }
                // The stored object is local, while the notification and mixed content below both
                // use the unwrapped item.
                this.List.Add(local);
                // Reference resolution runs only for referrable items, and it runs before the
                // owner raises the Add notification.
                if (item is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference.ResolveAutosarReferences(item as torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement);
                }
                base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, true);
                // For mixed-content members, the item is also recorded in the owner's mixed
                // content descriptor under this property's name, after the list and the
                // notification are updated.
                if (this.IsMixedContent)
                {
                    this.MixedContentDescriptor.AddContent(item, base.PropertyName);
                }
            }
            return result;
        }

        /// <summary>
        /// Handlers whose target object is a BaseElement are rejected with
        /// WrongTypeForCollectionChangedException. This applies to removal too. Handlers on static
        /// methods have a null Target and are accepted.
        /// </summary>
        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForCollectionChangedException((IBaseElement) value.Target);
                }
                this.collectionChanged += value;
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForCollectionChangedException((IBaseElement) value.Target);
                }
                this.collectionChanged -= value;
            }
        }

        /// <summary>
        /// Lock-free subscription: read the current delegate, build the combined one, and publish
        /// it with CompareExchange. If another thread changed the field in between, the swap fails
        /// and the loop retries with the newer delegate.
        /// </summary>
        private event NotifyCollectionChangedEventHandler collectionChanged
        {
            add
            {
                NotifyCollectionChangedEventHandler handler2;
                NotifyCollectionChangedEventHandler handler = this.collectionChangedHandler;
                do
                {
                    handler2 = handler;
                    NotifyCollectionChangedEventHandler value2 = (NotifyCollectionChangedEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<NotifyCollectionChangedEventHandler>(ref this.collectionChangedHandler, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                NotifyCollectionChangedEventHandler handler2;
                NotifyCollectionChangedEventHandler handler = this.collectionChangedHandler;
                do
                {
                    handler2 = handler;
                    NotifyCollectionChangedEventHandler value2 = (NotifyCollectionChangedEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<NotifyCollectionChangedEventHandler>(ref this.collectionChangedHandler, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        public abstract IEnumerable<ICreationDelegate> CreateableTypes { get; }

        /// <summary>
        /// A plain stored flag; nothing in this class reads it.
        /// </summary>
        public bool IsDefaultSorting
        {
            get
            {
                return this.isDefaultSorting;
            }
            set
            {
                this.isDefaultSorting = value;
            }
        }

        /// <summary>
        /// Calls the getter delegate on each access, so repeated reads in one method may fetch the
        /// list more than once.
        /// </summary>
        protected internal IList<TListItemType> List
        {
            get
            {
                return this.getList(base.Owner);
            }
        }

        public byte MaxOccurrence
        {
            get
            {
                return this.maxOccurrence;
            }
        }

        /// <summary>
        /// Calls getMixedContent directly, which is null when IsMixedContent is false, so callers
        /// check IsMixedContent first, as TryAddNewGeneric does.
        /// </summary>
        internal IMixedContentDescriptorInternal MixedContentDescriptor
        {
            get
            {
                return (IMixedContentDescriptorInternal) this.getMixedContent(base.Owner);
            }
        }

        public byte MinOccurrence
        {
            get
            {
                return this.minOccurrence;
            }
        }

        /// <summary>
        /// True exactly when a mixed-content delegate was passed to the constructor.
        /// </summary>
        public override bool IsMixedContent
        {
            get
            {
                return (this.getMixedContent != null);
            }
        }

        public abstract int Count { get; }

        /// <summary>
        /// Collects custom check expressions. Each Add call merges the new expression with those
        /// already registered through ExpressionHelper, so several checks can be stacked before the
        /// descriptor is built.
        /// </summary>
        public class BaseChecks
        {
            private Expression<Func<BaseElement, ElementCheckResult>> checkClearMethod;
            private Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> checkRemoveMethod;

            public void AddCheckClear(Expression<Func<BaseElement, ElementCheckResult>> customClearMethod)
            {
                this.checkClearMethod = ExpressionHelper.CombineWithoutParam(this.checkClearMethod, customClearMethod);
            }

            public void AddCheckRemove(Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> customRemoveMethod)
            {
                this.checkRemoveMethod = ExpressionHelper.CombineWithParam<TListItemInterface>(this.checkRemoveMethod, customRemoveMethod);
            }

            /// <summary>
            /// Compiles a fresh delegate on every read and returns null if no clear check was
            /// added.
            /// </summary>
            internal Func<BaseElement, ElementCheckResult> CheckClearMethod
            {
                get
                {
                    if (this.checkClearMethod != null)
                    {
                        return this.checkClearMethod.Compile();
                    }
                    return null;
                }
            }

            /// <summary>
            /// Same as CheckClearMethod for the remove check, which also receives the item being
            /// removed.
            /// </summary>
            internal Func<BaseElement, TListItemInterface, ElementCheckResult> CheckRemoveMethod
            {
                get
                {
                    if (this.checkRemoveMethod != null)
                    {
                        return this.checkRemoveMethod.Compile();
                    }
                    return null;
                }
            }
        }
    }

    /// <summary>
    /// Describes a single child held in one owner field. TPropertyType reports IsDeleted, so a
    /// replaced or cleared value that is still live can be handed to DeleteOldValue.
    /// </summary>
    public abstract class BasePropertyDescriptor<TPropertyInterface, TPropertyType> : BaseDescriptor, IPropertyDescriptor<TPropertyInterface>, IPropertyDescriptor, IBaseDescriptor, INotifyPropertyChanged, IPropertyChangeDescriptor where TPropertyInterface: IBaseElement where TPropertyType: class, IMayBeDeleted, IAmCloneableWithPrototol
    {
        private readonly Func<BaseElement, ElementCheckResult> checkGet;
        private readonly Func<BaseElement, TPropertyType> getField;
        private readonly bool isMandatory;
        private readonly Action<BaseElement, TPropertyType> setField;
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Only the get check comes from BaseChecks. Set-new checks are passed per call, and
        /// clearing checks only writeability unless CheckClear is overridden.
        /// </summary>
        protected BasePropertyDescriptor(string propertyName, BaseElement owner, Func<BaseElement, TPropertyType> fieldGetter, Action<BaseElement, TPropertyType> fieldSetter, BaseChecks checks, bool isVisible, bool isMandatory = false) : base(propertyName, owner, isVisible)
        {
            if (checks == null)
            {
                throw new ArgumentNullException();
            }
            this.getField = fieldGetter;
            this.setField = fieldSetter;
            this.isMandatory = isMandatory;
            this.checkGet = checks.CheckGetMethod;
        }

        public abstract ElementCheckResult TryGet(out TPropertyInterface value);

        /// <summary>
        /// Starts from ElementCheckResult.Empty instead of writeability, so reading does not
        /// require a writeable owner. The custom get check runs only if Empty converts to true.
        /// </summary>
        public virtual ElementCheckResult CheckGet()
        {
            ElementCheckResult empty = ElementCheckResult.Empty;
            if ((bool) empty && (this.checkGet != null))
            {
                empty = this.checkGet(base.Owner);
            }
            return empty;
        }

        /// <summary>
        /// Replaces the current value with a newly created one. It captures the old value, creates
        /// and stores the new one, resolves references of the new value, notifies the owner, and
        /// only then deletes the old value. Subscribers are therefore notified before the old value
        /// is deleted.
        /// </summary>
        protected ElementCheckResult TrySetNewGeneric<TCreateType, TCreateInterface>(Func<BaseElement, TCreateType> create, Func<BaseElement, ElementCheckResult> checkSetNew, out TCreateInterface value) where TCreateType: TPropertyType, TCreateInterface where TCreateInterface: TPropertyInterface
        {
            value = default(TCreateType);
            ElementCheckResult result = this.CheckSetNewGeneric(checkSetNew);
            if ((bool) result)
            {
                TPropertyType oldValue = this.Field;
                TCreateType local = create(base.Owner);
                value = local;
                this.Field = local;
                if (value is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference.ResolveAutosarReferences((object) value as torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement);
                }
                base.Owner.NotifyPropertyChanged(base.PropertyName, this, true);
                // A null old value, or one already marked deleted, is left alone, so
                // DeleteOldValue is never called twice on the same value from here.
                if ((oldValue != null) && !oldValue.IsDeleted)
                {
                    this.DeleteOldValue(oldValue);
                }
            }
            return result;
        }

        protected ElementCheckResult CheckSetNewGeneric(Func<BaseElement, ElementCheckResult> checkSetNew)
        {
            ElementCheckResult result = base.Owner.CheckIsWriteable();
            if ((bool) result && (checkSetNew != null))
            {
                result = checkSetNew(base.Owner);
            }
            return result;
        }

        /// <summary>
        /// The default clear check is writeability alone; overriding it changes what TryClear
        /// allows.
        /// </summary>
        public virtual ElementCheckResult CheckClear()
        {
            return base.Owner.CheckIsWriteable();
        }

        /// <summary>
        /// Unlike TrySetNewGeneric, the notification is raised before references of the removed
        /// value are resolved, and deletion of the old value comes last.
        /// </summary>
        public virtual ElementCheckResult TryClear()
        {
            ElementCheckResult result = this.CheckClear();
            if ((bool) result)
            {
                TPropertyType oldValue = this.Field;
                this.Field = default(TPropertyType);
                base.Owner.NotifyPropertyChanged(base.PropertyName, this, true);
                if (oldValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference.ResolveAutosarReferences(oldValue as torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement);
                }
                if ((oldValue != null) && !oldValue.IsDeleted)
                {
                    this.DeleteOldValue(oldValue);
                }
            }
            return result;
        }

        public void Clear()
        {
            BaseElement.EvaluateResultForException(this.TryClear());
        }

        /// <summary>
        /// Same compare-exchange retry loop as the list descriptor, applied to property-changed
        /// handlers.
        /// </summary>
        private event PropertyChangedEventHandler propertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this.propertyChangedHandler;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this.propertyChangedHandler;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Adapts the typed TryGet to object. element always receives whatever TryGet assigned,
        /// even when the result fails.
        /// </summary>
        ElementCheckResult IPropertyDescriptor.TryGet(out object element)
        {
            TPropertyInterface local;
            ElementCheckResult result = this.TryGet(out local);
            element = local;
            return result;
        }

        /// <summary>
        /// Raises PropertyChanged with the owner as sender and this descriptor's property name in
        /// the arguments.
        /// </summary>
        void IPropertyChangeDescriptor.NotifyPropertyChanged()
        {
            if (this.propertyChangedHandler != null)
            {
                this.propertyChangedHandler(base.Owner, new PropertyChangedEventArgs(base.PropertyName));
            }
        }

        /// <summary>
        /// The source must be a descriptor of the same closed type, or the cast throws. A non-null
        /// value is deep-copied for this owner using the copy protocol, and a null source value
        /// clears this field.
        /// </summary>
        internal override void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            BasePropertyDescriptor<TPropertyInterface, TPropertyType> descriptor = (BasePropertyDescriptor<TPropertyInterface, TPropertyType>) source;
            TPropertyType field = descriptor.Field;
            if (field != null)
            {
                this.Field = field.DeepCopyElement<TPropertyType>(base.Owner, copyProtocol);
            }
            else
            {
                this.Field = default(TPropertyType);
            }
        }

        protected abstract void DeleteOldValue(TPropertyType oldValue);
        /// <summary>
        /// Re-announces the property through the owner without changing the stored value.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            base.Owner.NotifyPropertyChanged(base.PropertyName, this, true);
        }

        /// <summary>
        /// As with collection changes, handlers whose target object is a BaseElement are refused
        /// with WrongTypeForPropertyChangedException.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException((IBaseElement) value.Target);
                }
                this.propertyChanged += value;
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException((IBaseElement) value.Target);
                }
                this.propertyChanged -= value;
            }
        }

        public abstract IEnumerable<ICreationDelegate> CreateableTypes { get; }

        public bool IsMandatory
        {
            get
            {
                return this.isMandatory;
            }
        }

        /// <summary>
        /// Each read and write goes through the owner's delegates; setting it here raises no
        /// notification and runs no checks.
        /// </summary>
        protected internal TPropertyType Field
        {
            get
            {
                return this.getField(base.Owner);
            }
            set
            {
                this.setField(base.Owner, value);
            }
        }

        object IPropertyDescriptor.GetValue
        {
            get
            {
                return this.Value;
            }
        }

        /// <summary>
        /// Throwing read: the result of TryGet is passed to EvaluateResultForException, and the
        /// value TryGet produced is returned.
        /// </summary>
        public virtual TPropertyInterface Value
        {
            get
            {
                TPropertyInterface local;
                BaseElement.EvaluateResultForException(this.TryGet(out local));
                return local;
            }
        }

        /// <summary>
        /// Holds only a get check; the set-new and clear paths take their checks from elsewhere.
        /// </summary>
        public class BaseChecks
        {
            private Expression<Func<BaseElement, ElementCheckResult>> checkGetMethod;

            public void AddCheckGet(Expression<Func<BaseElement, ElementCheckResult>> customcheckGetMethod)
            {
                this.checkGetMethod = ExpressionHelper.CombineWithoutParam(this.checkGetMethod, customcheckGetMethod);
            }

            /// <summary>
            /// Compiled through ExpressionHelper.CompileExpression on each read, so the
            /// constructor's single read fixes the delegate for that descriptor.
            /// </summary>
            internal Func<BaseElement, ElementCheckResult> CheckGetMethod
            {
                get
                {
                    return ExpressionHelper.CompileExpression<BaseElement>(this.checkGetMethod);
                }
            }
        }
    }
}
