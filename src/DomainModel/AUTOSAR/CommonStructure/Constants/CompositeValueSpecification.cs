namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    [ContextID(101, 100, 973)]
    [DataContract(IsReference = true)]
    public abstract class CompositeValueSpecification : ValueSpecification, ICompositeValueSpecification
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeValueSpecification"/> class.
        /// </summary>
        /// <param name="owner">
        /// </param>
        [GeneratedCode("AR", "")]
        public CompositeValueSpecification(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeValueSpecification"/> class as a copy of the source object.
        /// </summary>
        /// <param name="source">Source object to copy</param>
        /// <param name="newOwner">New owner object of the copy</param>
        /// <param name="copyProtocol">The copy protocol</param>
        [GeneratedCode("AR", "")]
        protected CompositeValueSpecification(CompositeValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
    }
}
