namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    [ContextID(101, 100, 959)]
    [DataContract(IsReference = true)]
    public abstract class AbstractRuleBasedValueSpecification : ValueSpecification, IAbstractRuleBasedValueSpecification
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractRuleBasedValueSpecification"/> class.
        /// </summary>
        /// <param name="owner">
        /// </param>
        [GeneratedCode("AR", "")]
        public AbstractRuleBasedValueSpecification(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractRuleBasedValueSpecification"/> class as a copy of the source object.
        /// </summary>
        /// <param name="source">Source object to copy</param>
        /// <param name="newOwner">New owner object of the copy</param>
        /// <param name="copyProtocol">The copy protocol</param>
        [GeneratedCode("AR", "")]
        protected AbstractRuleBasedValueSpecification(AbstractRuleBasedValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
    }
}
