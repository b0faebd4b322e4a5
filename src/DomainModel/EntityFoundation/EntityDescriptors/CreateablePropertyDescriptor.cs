using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using ElementCheckResult = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Create-like property descriptors allow to create a new data element type that may be an "is-a" chained child type of the
    /// base type. 
    /// Using the especially given creation delegate, these descriptors allow to create a new child element and set this as property value.
    /// This might include deletion of a former child element. These two operations, creation and deletion, build a single operation
    /// on the data model API layer.
    /// </summary>
    /// <typeparam name="TPropertyInterface"></typeparam>
    /// <typeparam name="TPropertyType"></typeparam>
    [DataContract]
    public class CreateablePropertyDescriptor<TPropertyInterface, TPropertyType>
        : PropertyDescriptor<TPropertyInterface, TPropertyType>,
          ICreateablePropertyDescriptor<TPropertyInterface>
        where TPropertyInterface : class, IBaseElement
        where TPropertyType : BaseElement, TPropertyInterface
    {
        /// <summary>
        /// The delegates are transient and not serialized, so Initialize must set them again after
        /// loading.
        /// </summary>
        [TransientField]
        private Func<ElementCheckResult> checkSetNewDelegate;
        [TransientField]
        private Func<TPropertyType> createDelegate;

        /// <summary>
        /// Initializes the create descriptor and sets the create and check create delegates.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="staticDescriptor"></param>
        /// <param name="createMethod"></param>
        /// <param name="isVisible"></param>
        /// <param name="isMandatory"></param>
        /// <param name="checkGet"></param>
        /// <param name="checkSetNew"></param>
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic staticDescriptor,
            Func<TPropertyType> createMethod,
            bool isVisible = false, bool isMandatory = false,
            Func<ElementCheckResult> checkGet = null,
            Func<ElementCheckResult> checkSetNew = null)
        {
            // A repeated Initialize call keeps the delegates from the first call.
            if (IsInitialized)
            {
                return;
            }

            Initialize(owner, staticDescriptor, isVisible, isMandatory, checkGet);

            // Unlike the list variant, a null create method is accepted here. Creation through
            // CreateableTypes or TrySetNew then fails when the delegate is invoked.
            createDelegate = createMethod;
            checkSetNewDelegate = checkSetNew;
        }

        /// <summary>
        /// Returns an enumeration of possible creation delegates. By default, a single one based on the create delegate is returned.
        /// Custom implementations likely overwrite this to return several types of data elements depending on mixed content.
        /// </summary>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // createDelegate is read when the lambda runs, not when the enumeration is built.
                yield return new CreationDelegate(typeof (TPropertyInterface), () =>
                    createDelegate(), CheckSetNew);
            }
        }

        /// <summary>
        /// Returns true for this type of property descriptor.
        /// </summary>
        public override bool IsCreateablePropertyDescriptor => true;

        /// <summary>
        /// Invokes <see cref="TrySetNew(out TPropertyInterface, bool)"/> and throws an exception in case of failure.
        /// </summary>
        /// <param name="configure"> If true, configuration and setup of the new property value is performed within a user script. </param>
        /// <returns></returns>
        public TPropertyInterface SetNew(bool configure = false)
        {
            // This throws on failure. On success the out value is the newly created child now held
            // by the property.
            BaseElement.EvaluateResultForException(TrySetNew(out TPropertyInterface value, configure));
            return value;
        }

        /// <summary>
        /// Create a new property value and sets this as the new property value.
        /// Deletes the former child element.
        /// </summary>
        /// <param name="value"> The created and set element will be the out parameter.</param>
        /// <param name="configure"> If true, configuration and setup of the new list item is performed within a user script. </param>
        /// <returns> Success if the new property value has been set , false if not. </returns>
        public ElementCheckResult TrySetNew(out TPropertyInterface value, bool configure = false)
        {
            // The generic helper replaces the current child, including deleting the former one, as
            // a single operation.
            return this.TrySetNewGeneric(createDelegate, checkSetNewDelegate, out value, configure);
        }

        /// <summary>
        /// Creates a copy of an object that is passed as a parameter and assigns this copy to the property
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public ElementCheckResult TrySetCopyOf(TPropertyInterface source)
        {
            // The source must implement ICloneableEntity, otherwise the cast throws
            // InvalidCastException. The deep copy is produced as the concrete property type.
            TPropertyType copy = ((ICloneableEntity)source).DeepCopy<TPropertyType>();
            // The owner is set before the copy is assigned. If this fails, the copy is not set as
            // the property value.
            ElementCheckResult setOwnerResult = copy.TrySetOwner(Owner);
            if (!setOwnerResult)
            {
                return setOwnerResult;
            }
            // The existing copy is passed as the create delegate, so the same set-new checks and
            // replacement of the former child apply as in SetNew.
            return this.TrySetNewGeneric<TPropertyType, TPropertyInterface>(() => copy, checkSetNewDelegate, out _);
        }
        
        object ICreateablePropertyDescriptor.SetNew()
        {
            return SetNew();
        }

        /// <summary>
        /// Performs set-group checks like <see cref="BaseElement.CheckIsActive"/>, <see cref="UserTransactionManager.CheckWrite"/>,
        /// <see cref="BaseElement.CheckIsWriteable"/> and the user check <see cref="checkSetNewDelegate"/>.
        /// The first one that fails will be returned as result.
        /// </summary>
        /// <returns></returns>
        public ElementCheckResult CheckSetNew()
        {
            return CheckSetNewGeneric(checkSetNewDelegate);
        }

        ElementCheckResult ICreateablePropertyDescriptor.TrySetNew(out object element)
        {
            var result = TrySetNew(out TPropertyInterface value);
            element = value;
            return result;
        }

        /// <summary>
        /// Invokes <see cref="CheckSetNew"/> in this implementation.
        /// </summary>
        /// <returns></returns>
        public override ElementCheckResult CheckClear()
        {
            // Clearing is governed by the same checks as replacing the child with a new one.
            return CheckSetNew();
        }
    }
}
