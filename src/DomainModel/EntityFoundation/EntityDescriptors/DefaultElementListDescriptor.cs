using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ElementCheckResult = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Special list descriptor for lists that need to have a default element inside all the time.
    /// This element is created using the special parameter of the initialization and it is added when the list is empty after initialization.
    /// A list of this type cannot be deleted on its own.
    /// Furthermore, clearing the list or removing the default element has to be checked for to deny clearing and removing.
    /// This descriptor realizes the especially indicated callbacks and overrides the primitive list item manipulation methods.
    /// </summary>
    /// <typeparam name="TListItemInterface"></typeparam>
    /// <typeparam name="TListItemType"></typeparam>
    [DataContract]
    public class DefaultElementListDescriptor<TListItemInterface, TListItemType>
        : CreateableListDescriptor<TListItemInterface, TListItemType>
        where TListItemInterface : class, IBaseElement
        where TListItemType : BaseElement, TListItemInterface
    {
        /// <summary>
        /// Initializes this default element list descriptor by calling to its base implementation and
        /// by adding default elements to the empty list that has been initialized first.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="staticDescriptor"></param>
        /// <param name="create"></param>
        /// <param name="createDefaultElement"></param>
        /// <param name="isVisible"></param>
        /// <param name="minOccurrence"></param>
        /// <param name="maxOccurrence"></param>
        /// <param name="isOrdered"></param>
        /// <param name="mixedContent"></param>
        /// <param name="checkAddNew"></param>
        /// <param name="checkRemove"></param>
        /// <param name="checkClear"></param>
        public void Initialize(BaseElement owner, IListDescriptorStatic staticDescriptor,
            System.Func<TListItemType> create, System.Func<TListItemInterface> createDefaultElement,
            bool isVisible = false, byte minOccurrence = 0, byte maxOccurrence = 255,
            bool isOrdered = false, System.Func<IMixedContentDescriptor> mixedContent = null,
            System.Func<ElementCheckResult> checkAddNew = null, System.Func<TListItemInterface, ElementCheckResult> checkRemove = null,
            System.Func<ElementCheckResult> checkClear = null)
        {
            // A repeated call returns before any further default element could be added.
            if (IsInitialized)
            {
                return;
            }

            // This is validated before the base initialization, so a missing default factory
            // leaves the descriptor uninitialized.
            if (createDefaultElement == null)
            {
                throw new System.ArgumentException("createDefaultElement");
            }

            // This passes the ordinary create delegate. The default factory is used only for the
            // empty-list case below.
            Initialize(owner, staticDescriptor, create, isVisible, minOccurrence, maxOccurrence, isOrdered, mixedContent, checkAddNew, checkRemove, checkClear);

            // A default element is added only when the list is empty after initialization, for
            // example when no items were loaded. A list that already holds items is left as it is.
            if (GetList().Count == 0)
            {
                // The factory result is cast to the concrete item type, so a factory returning
                // another implementation of the interface throws InvalidCastException. AddToList
                // bypasses the add checks.
                AddToList((TListItemType)createDefaultElement());
            }
        }
    }
}
