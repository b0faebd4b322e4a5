using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.Core;


namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Describes an recalculated list that has no backing field (that is, all its items are calculated)
    /// and can not be set directly.
    /// </summary>
    /// <typeparam name="TListItemInterface">The interface type of the list items.</typeparam>
    public class CalculatedListDescriptor<TListItemInterface> : ReadOnlyListDescriptor<TListItemInterface>, IPrimitiveListDescriptor<TListItemInterface>
        where TListItemInterface : class
    {
        private Func<TListItemInterface, ElementCheckResult> checkAddDelegate;
        private Action<TListItemInterface> addMethodDelegate;
        private Func<TListItemInterface, ElementCheckResult> checkRemoveDelegate;
        private Func<TListItemInterface, bool> removeMethodDelegate;

        /// <summary>
        /// Initialize this descriptor.
        /// </summary>
        /// <param name="owner">The elemnt owning this list.</param>
        /// <param name="staticDescriptor">The static descriptor that was used to create this descriptor.</param>
        /// <param name="getList">A function returning the read-only view.</param>
        /// <param name="addMethod">An action doing the actual add. Any read-only view used by this descriptor 
        ///                         will be recalculated after the action is done.</param>
        /// <param name="removeMethod">A function doing the actual remove. Any read-only view used by this descriptor 
        ///                             will be recalculated before the function is ended.</param>
        /// <param name="isVisible">True, if the descriptor will be visible in the GUI.</param>
        /// <param name="checkAdd">A function checking non-static aspects of the add. Can be null.</param>
        /// <param name="checkRemove">A function checking non-static aspects of the remove.Can be null.</param>
        /// <param name="notificationDescriptors">A collection of descriptors that will be recalculated after an add or remove operation. Can be null.</param>
        public void Initialize(BaseElement owner, 
            IReadOnlyListDescriptorStatic staticDescriptor, 
            Func<IEnumerable<TListItemInterface>> getList,
            Action<TListItemInterface> addMethod, 
            Func<TListItemInterface, bool> removeMethod, 
            bool isVisible = false, 
            Func<TListItemInterface, ElementCheckResult> checkAdd = null, 
            Func<TListItemInterface, ElementCheckResult> checkRemove = null,
            Func<IEnumerable<IBaseDescriptor>> notificationDescriptors = null)
        {
            if (IsInitialized)
            {
                return;
            }

            // Base initialization runs first, so on a throw below IsInitialized may already be
            // true and a later call returns early.
            Initialize(owner, staticDescriptor, getList, isVisible, notificationDescriptors: notificationDescriptors);
            this.checkRemoveDelegate = checkRemove;
            this.checkAddDelegate = checkAdd;
            // An add and a remove action are required; a missing one throws ArgumentException and
            // leaves the descriptor partly initialized.
            this.removeMethodDelegate = removeMethod ?? throw new ArgumentException("removeMethod");
            this.addMethodDelegate = addMethod ?? throw new ArgumentException("addMethod");
        }

        #region Add methods

        /// <summary>
        /// Check if the item can be added.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public ElementCheckResult CheckAdd(TListItemInterface item)
        {
            UserTransactionManager.CheckRead();

            // Check whether the object is already delted.
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            // Check if the list is writeable
            ElementCheckResult result = Owner.CheckIsWriteable();

            if (result && checkAddDelegate != null)
            {
                result = checkAddDelegate(item);
            }

            return result;
        }

        /// <summary>
        /// Try to add the item.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public ElementCheckResult TryAdd(TListItemInterface item)
        {
            ElementCheckResult result = CheckAdd(item);
            if (!result)
            {
                return result;
            }

            UserTransactionManager.CheckWrite();

            // Notifications are switched off while the add action runs, so the list is not
            // recalculated halfway. The finally turns them back on even if the action throws.
            try
            {
                DoNotify = false;
                addMethodDelegate(item);
            }
            finally
            {
                DoNotify = true;
            }

            // Dependent descriptors are recalculated before the owner raises its change event, so
            // handlers see updated views.
            UpdateNotificationDescriptors();

            // The Add event is raised even if the add action left the computed list unchanged.
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, true);

            return result;
        }

        /// <summary>
        /// Add an item to the list.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(TListItemInterface item)
        {
            BaseElement.EvaluateResultForException(TryAdd(item));
        }

        /// <summary>
        /// Check if the item can be added.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        ElementCheckResult IPrimitiveListDescriptor.CheckAdd(object item)
        {
            return CheckAdd((TListItemInterface)item);
        }

        /// <summary>
        /// Try to add the item.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        ElementCheckResult IPrimitiveListDescriptor.TryAdd(object item)
        {
            return TryAdd((TListItemInterface)item);
        }

        /// <summary>
        /// Add an item to the list.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        void IPrimitiveListDescriptor.Add(object item)
        {
            Add((TListItemInterface)item);
        }
        #endregion

        #region Remove methods

        /// <summary>
        /// Check if the item can be removed.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        public ElementCheckResult CheckRemove(TListItemInterface item)
        {            
            UserTransactionManager.CheckRead();
            // Check whether the object is already delted.
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            // Check if the list is writeable
            ElementCheckResult result = Owner.CheckIsWriteable();

            if (result && checkRemoveDelegate != null)
            {
                // The item check replaces the writeable result instead of combining with it; it
                // only runs when the owner is writeable.
                return checkRemoveDelegate(item);
            }

            return result;
        }

        /// <summary>
        /// Try to remove the item.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        public ElementCheckResult TryRemove(TListItemInterface item)
        {
            return TryRemoveIntern(item).Item1;
        }

        /// <summary>
        /// Remove item. Raises a check result exception if check fails.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        /// <returns>True, if the item was actually removed.</returns>
        public bool Remove(TListItemInterface item)
        {            
            var tuple = TryRemoveIntern(item);
            BaseElement.EvaluateResultForException(tuple.Item1);
            return tuple.Item2;
        }
        
        /// <summary>
        /// Try to remove the item.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        /// <returns>Item1 is the Result, Item2 == True if the item was removed, else false.</returns>
        private Tuple<ElementCheckResult, bool> TryRemoveIntern(TListItemInterface item)
        {
            ElementCheckResult result = CheckRemove(item);
            if (!result)
            {
                return Tuple.Create(result, false);
            }

            UserTransactionManager.CheckWrite();

            Tuple<ElementCheckResult, bool> r;
            try
            {
                DoNotify = false;
                // The bool from the remove action shows whether anything was removed; the Remove
                // event below is raised in either case.
                r = Tuple.Create(result, removeMethodDelegate(item));
            }
            finally
            {
                DoNotify = true;
            }            

            UpdateNotificationDescriptors();

            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item, true);

            return r;
        }

        /// <summary>
        /// Check if the item can be removed.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        ElementCheckResult IListDescriptor.CheckRemove(object item)
        {
            return CheckRemove((TListItemInterface)item);
        }

        /// <summary>
        /// Try to remove the item.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        ElementCheckResult IListDescriptor.TryRemove(object item)
        {
            return TryRemove((TListItemInterface) item);
        }

        /// <summary>
        /// Remove an item.
        /// </summary>
        /// <param name="item">Item to be removed.</param>
        /// <returns>True, if the item was actually removed</returns>
        bool IListDescriptor.Remove(object item)
        {
            return Remove((TListItemInterface) item);
        }
        #endregion

        #region Clear
        /// <summary>
        /// Check whether the list can be cleared.
        /// </summary>
        public ElementCheckResult CheckClear()
        {
            UserTransactionManager.CheckRead();

            // Check whether the object is already delted.
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            // Check if the list is empty or if all elements can be removed
            var result = List.Aggregate(ElementCheckResult.Empty, (current, listItemInterface) => current & CheckRemove(listItemInterface));

            return result;

        }

        /// <summary>
        /// Clear the list.
        /// </summary>
        public ElementCheckResult TryClear()
        {
            var result = CheckClear();
            if (result)
            {
                // The write check runs only after every item passed its remove check, so a failed
                // check leaves the list untouched.
                UserTransactionManager.CheckWrite();
                try
                {
                    // A snapshot is taken because each remove can change the computed list during
                    // the loop.
                    foreach (var listItemInterface in List.ToArray())
                    {
                        DoNotify = false;
                        // The results of the remove action are ignored; one Reset event is raised
                        // after all removes instead of one per item.
                        this.removeMethodDelegate(listItemInterface);
                    }
                }
                finally
                {
                    DoNotify = true;
                }
                
                UpdateNotificationDescriptors();

                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
            }

            return result;
        }


        /// <summary>
        /// Clear the list.
        /// </summary>
        public void Clear()
        {
            BaseElement.EvaluateResultForException(TryClear());
        }

        #endregion

        Type IPrimitiveListDescriptor.ValueType
        {
            get { return typeof (TListItemInterface); }
        }

        /// <summary>
        /// Null or items of another type give false instead of a cast exception.
        /// </summary>
        bool IListDescriptor.Contains(object item)
        {
            TListItemInterface primitive = item as TListItemInterface;
            return primitive != null && Contains(primitive);
        }

        #region Properties
        /// <summary>
        /// List of types that can be added to this collection.
        /// </summary>
        public IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Fixed bounds from 0 to 255; the computed list does not check them.
        /// </summary>
        public byte MaxOccurrence
        {
            get { return 255; }
        }

        public byte MinOccurrence
        {
            get { return 0; }
        }

        public int IndexOf(TListItemInterface item)
        {
            // A computed list has no stable order, so index lookup and move always throw; the
            // object overloads throw the same way after casting.
            throw new CannotPerformListOperationException(PropertyName, "IndexOf", item.ToString());
        }

        public ElementCheckResult TryMove(TListItemInterface item, int toIndex)
        {
            throw new CannotPerformListOperationException(PropertyName, "Move", item.ToString());
        }

        public int IndexOf(object item)
        {
            return IndexOf((TListItemInterface)item);
        }

        public ElementCheckResult TryMove(object item, int toIndex)
        {
            return TryMove((TListItemInterface) item, toIndex);
        }

        public bool IsDefaultSorting
        {
            get
            {
                return true;
            }
            // The setter ignores the value; default sorting is always reported.
            set
            {
                
            }
        }

        /// <summary>
        /// The list is not ordered
        /// </summary>
        public bool IsOrdered
        {
            get { return false; }
        }

        public override bool IsCalculatedDescriptor
        {
            get { return true; }
        }

        public override bool IsReadOnlyDescriptor
        {
            // Not read-only, although it derives from a read-only list: add and remove work
            // through the given actions.
            get { return false; }
        }

        public override bool IsPrimitiveDescriptor
        {
	        get
	        {
                // Primitive means a CLR primitive, string or a nullable value type.
                return typeof(TListItemInterface).IsPrimitive || typeof (TListItemInterface) == typeof (string) ||
                          Nullable.GetUnderlyingType(typeof (TListItemInterface)) != null;
            }
        }
        #endregion
    }
}
