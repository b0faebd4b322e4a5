using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using ElementCheckResult = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult;
using UserTransactionManager = torneTec.ZalmeRa.Core.UserTransactionManager;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A discreet list allows the user to manipulate list items and their in list index.
    /// Thus, new values can be added at specified index, single values can be removed and the whole list can be cleared.
    /// The descriptor overrides the primitive methods because a user might wish to turn off or on the discreet behavior dynmaically
    /// and thus, the new extended list manipulation methods are designed to be used as API methods and to be callable from special
    /// visuals, if needed.
    /// </summary>
    /// <typeparam name="TValueType"></typeparam>
    [DataContract]
    public class DiscreetListDescriptor<TValueType>
        : PrimitiveListDescriptor<TValueType>, IDiscreetDescriptor
    {
        /// <summary>
        /// This flag is transient and is set only by Initialize. A deserialized instance keeps
        /// false until Initialize runs again, and then DeleteValues clears the list.
        /// </summary>
        [TransientField]
        private bool dontDelete;

        /// <summary>
        /// Makes this descriptor a non-primitive one.
        /// </summary>
        public override bool IsPrimitiveListDescriptor
        {
            // Reporting false here removes this list from the primitive-list handling, for example
            // in CreationDelegateMixedContent.IsPrimitive.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false for this kind of descriptor because newly inserted elements have to be discreetly added and not as mixed content elements.
        /// </summary>
        public override bool IsMixedContent
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Initializes this descriptor with base initialization and possible user check and user event delegates.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="staticDescriptor"></param>
        /// <param name="isVisible"></param>
        /// <param name="minOccurrence"></param>
        /// <param name="maxOccurrence"></param>
        /// <param name="isOrdered"></param>
        /// <param name="mixedContent"></param>
        /// <param name="checkAdd"></param>
        /// <param name="checkRemove"></param>
        /// <param name="checkClear"></param>
        /// <param name="dontDeleteChildren"></param>
        public void Initialize(BaseElement owner, IPrimitiveListDescriptorStatic staticDescriptor,
            bool isVisible = false, byte minOccurrence = 0, byte maxOccurrence = 255,
            bool isOrdered = false, System.Func<IMixedContentDescriptor> mixedContent = null,
            System.Func<TValueType, ElementCheckResult> checkAdd = null, System.Func<TValueType, ElementCheckResult> checkRemove = null,
            System.Func<ElementCheckResult> checkClear = null, bool dontDeleteChildren = false)
        {
            // Unlike the other descriptors, there is no IsInitialized guard here. Every call
            // reinitializes the base and overwrites dontDelete.
            base.Initialize(owner, staticDescriptor, isVisible, minOccurrence, maxOccurrence, isOrdered, mixedContent,
                checkAdd, checkRemove, checkClear);

            dontDelete = dontDeleteChildren;
        }

        /// <summary>
        /// Performs check and invokes the discreet add method <see cref="AddToList"/> if checks were successful.
        /// Sets owner but does not notify yet!
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override ElementCheckResult TryAdd(TValueType item)
        {
            // The item is added only if CheckAdd succeeds. The discreet AddToList is used in place
            // of the base add path.
            ElementCheckResult result = CheckAdd(item);

            if (!result)
            {
                return result;
            }

            AddToList(item);

            return result;
        }

        /// <summary>
        /// Performs check and invokes the discreet remove method <see cref="RemoveFromList"/> if checks were successful.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override ElementCheckResult TryRemove(TValueType item)
        {
            // The item is removed only if CheckRemove succeeds, through the discreet
            // RemoveFromList.
            ElementCheckResult result = CheckRemove(item);

            if (!result)
            {
                return result;
            }

            RemoveFromList(item);

            return result;
        }

        /// <summary>
        /// Performs check and invokes the discreet clear method <see cref="ClearList"/> if checks were successful.
        /// </summary>
        /// <returns></returns>
        public override ElementCheckResult TryClear()
        {
            // The list is cleared only if CheckClear succeeds, through the discreet ClearList.
            ElementCheckResult result = CheckClear();

            if (!result)
            {
                return result;
            }

            ClearList();

            return result;
        }

        /// <summary>
        /// A move needs an active owner, which is enforced by exception, and a writable owner,
        /// which is returned as a result.
        /// </summary>
        public override ElementCheckResult TryMove(TValueType item, int toIndex)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            var writableCheck = Owner.CheckIsWriteable();

            if (!writableCheck)
            {
                return writableCheck;
            }

            // Moving is refused when the list uses its default sorting, where an explicit position
            // has no meaning, or when the target index is negative. An index past the end is not
            // rejected here.
            if (IsDefaultSorting || toIndex < 0)
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CannotPerformListOperationMessage(PropertyName, "Move", item.ToString()),
                    () => new CannotPerformListOperationException(PropertyName, "Move", item.ToString()));
            }

            MoveInList(item, toIndex);
            
            // On success the writable check result is returned as the operation result.
            return writableCheck;
        }

        /// <summary>
        /// This returns false for an index at or beyond Count without performing any checks. A
        /// negative index is not rejected here.
        /// </summary>
        internal override bool Replace(TValueType newItem, int atIndex)
        {
            if (atIndex >= GetList().Count)
            {
                return false;
            }

            UserTransactionManager.CheckRead();
            var checkWriteable = Owner.CheckIsWriteable();

            if (!checkWriteable)
            {
                // The failed writable check is converted to false through the result's bool
                // conversion.
                return (bool)checkWriteable;
            }

            return ReplaceInList(newItem, atIndex);
        }

        /// <summary>
        /// Deletes the elements of the list if the mixed content is not a strict part of this data element.
        /// </summary>
        internal override void DeleteValues()
        {
            // When the children are not owned by this list, deleting the owner leaves the list
            // items in place.
            if (dontDelete)
            {
                return;
            }

            ClearList();
        }

        /// <summary>
        /// fires the undefined event for the supervising model data element for this property; hence, does not fire at all.
        /// </summary>
        internal override void FireUndefinedEvent()
        {

        }
    }
}
