using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using ElementCheckResult = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// List descriptors of this type allow to create new <b>new</b> data elements.
    /// They define two methods: one for adding or creating a new list item and one for checking whether creation of
    /// such a new element is allowed.
    ///
    /// A special field is needed to store the create delegate.
    /// </summary>
    /// <typeparam name="TListItemInterface"></typeparam>
    /// <typeparam name="TListItemType"></typeparam>
    [DataContract]
    public class CreateableListDescriptor<TListItemInterface, TListItemType>
        : ListDescriptor<TListItemInterface, TListItemType>, ICreateableListDescriptor<TListItemInterface>
        where TListItemInterface : class, IBaseElement
        where TListItemType : BaseElement, TListItemInterface
    {
        /// <summary>
        /// The delegates are transient and are not serialized. After deserialization they must be
        /// set again through Initialize.
        /// </summary>
        [TransientField]
        private Func<ElementCheckResult> checkAddNewDelegate;
        [TransientField]
        private Func<TListItemType> createDelegate;

        /// <summary>
        /// Initializes the create descriptor and sets the create/check create delegates.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="staticDescriptor"></param>
        /// <param name="create"></param>
        /// <param name="isVisible"></param>
        /// <param name="minOccurrence"></param>
        /// <param name="maxOccurrence"></param>
        /// <param name="isOrdered"></param>
        /// <param name="mixedContent"></param>
        /// <param name="checkAddNew"></param>
        /// <param name="checkRemove"></param>
        /// <param name="checkClear"></param>
        public void Initialize(BaseElement owner, IListDescriptorStatic staticDescriptor,
            Func<TListItemType> create,
            bool isVisible = false, byte minOccurrence = 0, byte maxOccurrence = 255,
            bool isOrdered = false,
            Func<IMixedContentDescriptor> mixedContent = null,
            Func<ElementCheckResult> checkAddNew = null,
            Func<TListItemInterface, ElementCheckResult> checkRemove = null,
            Func<ElementCheckResult> checkClear = null)
        {
            // A repeated call keeps the original delegates and settings.
            if (IsInitialized)
            {
                return;
            }

            Initialize(owner, staticDescriptor, isVisible, minOccurrence, maxOccurrence, isOrdered, mixedContent, checkRemove, checkClear);

            checkAddNewDelegate = checkAddNew;
            // The create delegate is required, since CreateableTypes and TryAddNew call it without
            // a null check. The add check delegate may be null.
            createDelegate = create ?? throw new System.ArgumentException("create");
        }

        /// <summary>
        /// Returns an enumeration of possible creation delegates. By default, a single one based an the create delegate is
        /// returned.
        /// Custom implementations likely overwrite this to return several types of data elements depending on the mixed content condition.
        /// </summary>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // The single offered creation uses the interface type as its type name. The lambda
                // reads createDelegate when it is invoked, not when the enumeration is built.
                yield return new CreationDelegate(typeof (TListItemInterface), () => 
                    createDelegate(), CheckAddNew);
            }
        }
        /// <summary>
        /// Returns true for this type of list descriptor. 
        /// </summary>
        public override bool IsCreateableListDescriptor => true;

        /// <summary>
        /// Invokes <see cref="TryAddNew(out TListItemInterface, bool)"/> and throws an exception in case of failure.
        /// </summary>
        /// <param name="configure"> If true, configuration and setup of the new list item is performed within a user script. </param>
        /// <returns></returns>
        public TListItemInterface AddNew(bool configure = false)
        {
            // This throws on failure. On success the out item is the newly appended element.
            BaseElement.EvaluateResultForException(TryAddNew(out TListItemInterface item, configure));
            return item;
        }

        object ICreateableListDescriptor.AddNew()
        {
            return AddNew();
        }

        /// <summary>
        /// Create a new list item and appends this to the end of the list.
        /// </summary>
        /// <param name="item"> The created list item will be the out parameter.</param>
        /// <param name="configure"> If true, configuration and setup of the new list item is performed within a user script. </param>
        /// <returns> Success if list item was added. This may be false if the configuration script failed. </returns>
        public ElementCheckResult TryAddNew(out TListItemInterface item, bool configure = false)
        {
            // Creating, checking and appending are delegated to the shared generic helper, which
            // receives the stored create and check delegates.
            return this.TryAddNewGeneric(createDelegate, checkAddNewDelegate, out item, configure);
        }

        /// <summary>
        /// Creates a new list item, appends it to the end of the list and returns it untyped.
        /// </summary>
        /// <param name="item"> The created list item will be the out parameter.</param>
        /// <returns></returns>
        public ElementCheckResult TryAddNew(out object item)
        {
            // This untyped overload always calls with configure left false.
            var result = TryAddNew(out TListItemInterface typedItem);
            item = typedItem;
            return result;
        }

        /// <summary>
        /// Performs add-group checks like <see cref="BaseElement.CheckIsActive"/>, <see cref="UserTransactionManager.CheckWrite"/>,
        /// <see cref="BaseElement.CheckIsWriteable"/> and the user check <see cref="checkAddNewDelegate"/>.
        /// The first one that fails will be returned as result.
        /// </summary>
        /// <returns></returns>
        public ElementCheckResult CheckAddNew()
        {
            // The first failing check is returned, and the user delegate runs after the built-in
            // checks.
            return CheckAddNewGeneric(checkAddNewDelegate);
        }
    }
}
