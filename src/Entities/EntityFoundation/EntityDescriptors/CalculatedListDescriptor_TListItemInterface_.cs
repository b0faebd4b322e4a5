using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Represents a list which calculates updates the results based on changes to the underlying model.
    /// Since reading the values of the list is lazy, no static implementation of <see cref="IListDescriptor{TListItemInterface}"/> is contained.
    /// In general adding elements to the list is possible if possible methods for adding and removing elements are provided.
    /// </summary>
    /// <typeparam name="TListItemInterface">Type of the listed elements.</typeparam>
    public partial class CalculatedListDescriptor<TListItemInterface> : ReadOnlyListDescriptor<TListItemInterface>, IListDescriptor<TListItemInterface>
    {
        /// <summary>
        /// Optional checking of the remove functionality
        /// </summary>
        private readonly Func<BaseElement, TListItemInterface, ElementCheckResult> checkRemove;

        /// <summary>
        /// Optional checking of the add functionality
        /// </summary>
        private readonly Func<BaseElement, TListItemInterface, ElementCheckResult> checkAdd;

        /// <summary>
        /// The remove method that will be executed upon successful checking.
        /// </summary>
        private readonly Func<BaseElement, TListItemInterface, bool> removeMethod;

        /// <summary>
        /// The add method that will be executed upon successful checking.
        /// NOTE: No dynamic type checks are performed inside the add method, these must be implemented by the alternative add method.
        /// </summary>
        private readonly Action<BaseElement, TListItemInterface> addMethod;

        /// <summary>
        /// The Checks container class is used to add possible checks in the descriptor creation.
        /// It allows adding <c>CheckRemove</c> and <c>CheckAdd</c> methods which are called before performing the actual
        /// modifications to evaluate if the modification can be performed.
        /// </summary>
        public class Checks
        {
            /// <summary>
            /// Holds the currently defined <c>CheckRemove</c> expression implementation.
            /// </summary>
            private Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> checkRemoveMethod;

            /// <summary>
            /// Holds the currently defined <c>CheckAdd</c> expression implementation
            /// </summary>
            private Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> checkAddMethod;

            /// <summary>
            /// Adds a method to the <c>CheckAdd</c> expression.
            /// If multiple methods are added the custom methods are combined using <see langword="and"/>.
            /// </summary>
            /// <param name="customAddMethod">Additional check that will be combined with the other check.</param>
            public void AddCheckAdd(Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> customAddMethod)
            {
                // Each call combines the new check with the existing one. The first call starts
                // from a null expression, and ExpressionHelper handles how that null is combined.
                this.checkAddMethod = ExpressionHelper.CombineWithParam(this.checkAddMethod, customAddMethod);
            }

            /// <summary>
            /// Gets a delegate that will be invoked in the descriptor and was set with <see cref="AddCheckAdd"/>.
            /// </summary>
            internal Func<BaseElement, TListItemInterface, ElementCheckResult> CheckAddMethod
            {
                get
                {
                    // The expression is compiled again on every read. The descriptor reads this
                    // value once in its constructor and keeps the delegate.
                    return checkAddMethod != null ? checkAddMethod.Compile() : null;
                }
            }

            /// <summary>
            /// Adds a method to the <c>CheckRemove</c> expression.
            /// If multiple methods are added the custom methods are combined using <see langword="and"/>.
            /// </summary>
            /// <param name="customRemoveMethod">Additional check that will be combined with the other check.</param>
            public void AddCheckRemove(Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> customRemoveMethod)
            {
                this.checkRemoveMethod = ExpressionHelper.CombineWithParam(this.checkRemoveMethod, customRemoveMethod);
            }

            /// <summary>
            /// Gets a delegate that will be invoked in the descriptor and was set with <see cref="AddCheckRemove"/>.
            /// </summary>
            internal Func<BaseElement, TListItemInterface, ElementCheckResult> CheckRemoveMethod
            {
                get
                {
                    return checkRemoveMethod != null ? checkRemoveMethod.Compile() : null;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalculatedListDescriptor{TListItemInterface}"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property descriptor.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="listGetter">The list getter.</param>
        /// <param name="removeMethod">The delete method.</param>
        /// <param name="addMethod">The add method.</param>
        /// <param name="notificationDescriptors">The notification descriptors.</param>
        /// <param name="checks">The checks for manipulating.</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        public CalculatedListDescriptor(string propertyName, BaseElement owner,
            Func<BaseElement, IEnumerable<TListItemInterface>> listGetter,
            Func<BaseElement, TListItemInterface, bool> removeMethod,
            Action<BaseElement, TListItemInterface> addMethod,
            Func<BaseElement, IEnumerable<IBaseDescriptor>> notificationDescriptors,
            Checks checks,
            bool isVisible = false)
            : base(propertyName, owner, listGetter, notificationDescriptors, isVisible)
        {
            // Checks must be given even when it is empty. The add and remove delegates are
            // required, while the checks they hold are optional.
            DoAssert.IfArgumentNull(checks, "checks");
            DoAssert.IfArgumentNull(removeMethod, "removeMethod");
            DoAssert.IfArgumentNull(addMethod, "addMethod");

            // The check delegates are captured here, so checks added to the Checks object after
            // this point have no effect on this descriptor.
            this.checkRemove = checks.CheckRemoveMethod;
            this.checkAdd = checks.CheckAddMethod;
            this.removeMethod = removeMethod;
            this.addMethod = addMethod;
        }

        /// <summary>
        /// Checks whether a specified item can be added.
        /// </summary>
        /// <param name="item">The item which shall be checked.</param>
        /// <returns>Returns an error code</returns>
        public ElementCheckResult CheckAdd(TListItemInterface item)
        {
            // With no check defined, ElementCheckResult.Empty is returned. The add and clear paths
            // treat that value as success.
            return checkAdd != null ? checkAdd.Invoke(Owner, item) : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to add the <paramref name="item"/> to the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Returns an error code</returns>
        public ElementCheckResult TryAdd(TListItemInterface item)
        {
            var checkResult = this.CheckAdd(item);

            // ElementCheckResult is used directly as a condition, so it converts to bool; a failed
            // check skips the add entirely and is returned unchanged.
            if (checkResult)
            {
                try
                {
                    // Notification is turned off while the add delegate runs, so the tracked
                    // descriptors it changes do not fire Reset events back through this list. The
                    // finally block turns it back on even if the delegate throws.
                    DoNotify = false;

                    this.addMethod(Owner, item);
                }
                finally
                {
                    DoNotify = true;
                }

                // The listeners are rebuilt after the add, because the add may have changed which
                // descriptors are tracked. Then one precise Add event is raised in place of the
                // Resets that were suppressed. If the add delegate throws, neither step runs.
                UpdateNotificationDescriptors();

                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item);
            }

            return checkResult;
        }

        /// <summary>
        /// Adds the <paramref name="item"/> to the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(TListItemInterface item)
        {
            // Any failure in the check result is turned into an exception by the owner helper.
            BaseElement.EvaluateResultForException(this.TryAdd(item));
        }

        #region IPrimitiveListDescriptor Members

        /// <summary>
        /// Checks whether a specified item can be added.
        /// </summary>
        /// <param name="item">The item which shall be checked.</param>
        /// <returns>Returns an error code</returns>
        ElementCheckResult IPrimitiveListDescriptor.CheckAdd(object item)
        {
            // The item is cast directly, so an item of the wrong type throws InvalidCastException
            // instead of giving a failed check.
            return this.CheckAdd((TListItemInterface)item);
        }

        /// <summary>
        /// Tries to add the <paramref name="item"/> to the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Returns an error code</returns>
        ElementCheckResult IPrimitiveListDescriptor.TryAdd(object item)
        {
            return this.TryAdd((TListItemInterface)item);
        }

        /// <summary>
        /// Adds the <paramref name="item"/> to the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        void IPrimitiveListDescriptor.Add(object item)
        {
            this.Add((TListItemInterface)item);
        }

        #endregion

        #region IListDescriptor<TListItemInterface> member
        /// <summary>
        /// Checks whether a specified item can be removed.
        /// </summary>
        /// <param name="item">The item which shall be checked.</param>
        /// <returns>Returns an error code</returns>
        public ElementCheckResult CheckRemove(TListItemInterface item)
        {
            return checkRemove != null ? checkRemove.Invoke(Owner, item) : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to remove the passed <c>item</c> from the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Returns an error code</returns>
        public ElementCheckResult TryRemove(TListItemInterface item)
        {
            // Item2 holds the bool returned by the remove delegate. TryRemove returns only the
            // check result, while Remove returns that bool as well.
            return this.TryRemoveIntern(item).Item1;
        }

        /// <summary>
        /// Removes the passed <c>item</c> from the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        public bool Remove(TListItemInterface item)
        {
            var tuple = this.TryRemoveIntern(item);
            BaseElement.EvaluateResultForException(tuple.Item1);
            return tuple.Item2;
        }

        /// <summary>
        /// Internal class for checking and removing an item
        /// </summary>
        /// <param name="item"></param>
        /// <returns>Returns an error code</returns>
        private Tuple<ElementCheckResult, bool> TryRemoveIntern(TListItemInterface item)
        {
            var checkResult = this.CheckRemove(item);

            if (checkResult)
            {
                Tuple<ElementCheckResult, bool> result;

                try
                {
                    // As in TryAdd, notification is off only while the delegate runs and is turned
                    // back on in finally.
                    DoNotify = false;

                    var remove = this.removeMethod(Owner, item);
                    result = Tuple.Create(checkResult, remove);
                }
                finally
                {
                    DoNotify = true;
                }

                UpdateNotificationDescriptors();
                // The Remove event is raised whenever the check passed, even if the remove
                // delegate returned false.
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item);
                return result;
            }
            // When the check fails, the remove delegate is not called and false is returned with
            // the failed result.
            return Tuple.Create(checkResult, false);
        }

        /// <summary>
        /// Checks whether a specified item can be removed.
        /// </summary>
        /// <param name="item">The item which shall be checked.</param>
        /// <returns>Returns an error code</returns>
        ElementCheckResult IListDescriptor.CheckRemove(object item)
        {
            return this.CheckRemove((TListItemInterface)item);
        }

        /// <summary>
        /// Tries to remove the passed item from the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Returns an error code</returns>
        ElementCheckResult IListDescriptor.TryRemove(object item)
        {
            return this.TryRemove((TListItemInterface)item);
        }

        /// <summary>
        /// Removes the passed item from the <paramref name="Owner"/> instance.
        /// </summary>
        /// <param name="item">The item.</param>
        bool IListDescriptor.Remove(object item)
        {
            return this.Remove((TListItemInterface)item);
        }

        /// <summary>
        /// Checks whether clear is possible. Collects all possible errors from the remove method.
        /// </summary>
        /// <returns>Returns an error code</returns>
        public ElementCheckResult CheckClear()
        {
            // Every item is checked; starting from Empty, the results are combined with the &&
            // operator of ElementCheckResult. An empty list gives Empty, so clearing an empty list
            // succeeds.
            return this.List.Aggregate(ElementCheckResult.Empty, (current, listItemInterface) => (ElementCheckResult)(current && this.CheckRemove(listItemInterface)));
        }

        /// <summary>
        /// Tries to clear the list by invoking the remove manager on all elements.
        /// </summary>
        public ElementCheckResult TryClear()
        {
            var clearable = this.CheckClear();

            if (clearable)
            {
                try
                {
                    // The list is copied to an array first, because the remove delegate changes
                    // the collection that the getter enumerates.
                    var collectionCopy = this.List.ToArray(); ;
                    foreach (var item in collectionCopy)
                    {
                        // DoNotify is set false on each pass of the loop but set true again only
                        // once, in finally. The return value of each remove is ignored.
                        DoNotify = false;

                        this.removeMethod(Owner, item);
                    }
                }
                finally
                {
                    DoNotify = true;
                }

                UpdateNotificationDescriptors();

                // One Reset is raised for the whole clear, not one Remove event per item.
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);
            }

            return clearable;
        }

        /// <summary>
        /// Clears the list by invoking the remove manager on all elements.
        /// </summary>
        public void Clear()
        {
            BaseElement.EvaluateResultForException(this.TryClear());
        }
        #endregion IListDescriptor<TListItemInterface>

        #region IPrimitiveListDescriptor member
        /// <summary>
        /// Gets a value of the element type in the list.
        /// </summary>
        /// <value>
        /// The type of the value.
        /// </value>
        Type IPrimitiveListDescriptor.ValueType
        {
            get { return typeof(TListItemInterface); }
        }
        #endregion IPrimitiveListDescriptor

        /// <summary>
        /// Specific overwrite to allow non typesafe checks (it is expected that the cast always succeeds)
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        bool IListDescriptor.Contains(object item)
        {
            // Items of the wrong type return false here instead of throwing a cast exception.
            if (!(item is TListItemInterface))
                return false;
            else return this.Contains((TListItemInterface)item);
        }

        #region ICreateableListDescriptor member
        /// <summary>
        /// Gets the creatable types of the element type in the list.
        /// </summary>
        /// <value>
        /// The creatable types.
        /// </value>
        public IEnumerable<ICreationDelegate> CreateableTypes { get { yield break; } }

        /// <summary>
        /// For a <c>IListDescriptor</c> this value is always <code>255</code> (maximal possible value).
        /// </summary>
        /// <value>
        /// The <code>MaxOccurrence</code> value is <code>255</code>.
        /// </value>
        public byte MaxOccurrence
        {
            // These bounds are fixed at 0 and 255, the full byte range, and do not depend on the
            // list contents.
            get { return byte.MaxValue; }
        }

        /// <summary>
        /// For a <c>IListDescriptor</c> this value is always <code>0</code> (minimal possible value).
        /// </summary>
        /// <value>
        /// The <code>MaxOccurrence</code> value is <code>0</code>.
        /// </value>
        public byte MinOccurrence
        {
            get { return byte.MinValue; }
        }

        /// <summary>
        /// Tries to move the element specified by <paramref name="item"/>
        /// to a NEW INDEX specified by <paramref name="toIndex"/>.
        /// </summary>
        /// <param name="item">The element moved in the list.</param>
        /// <param name="toIndex">The new index of element.</param>
        public ElementCheckResult TryMove(object item, int toIndex)
        {
            // This casts the item and calls the typed TryMove overload of this class.
            return this.TryMove((TListItemInterface)item, toIndex);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is the default sorting.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is default sorting; otherwise, <c>false</c>.
        /// </value>
        public bool IsDefaultSorting
        {
            // The setter ignores the value, so this property always reads true.
            get { return true; }
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="ICalculatedDescriptor"/>.
        /// </summary>
        /// <value><c>true</c> if this instance is <see cref="ICalculatedDescriptor"/>; otherwise, <c>false</c>.</value>
        public override bool IsCalculatedDescriptor
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is readonly.
        /// </summary>
        /// <value><c>false</c> because this instance is not readonly because Add and Remove methods can be applied; otherwise, <c>true</c>.</value>
        public override bool IsReadOnlyDescriptor
        {
            get { return false; }
        }

        #endregion ICreateableListDescriptor
    }
}
