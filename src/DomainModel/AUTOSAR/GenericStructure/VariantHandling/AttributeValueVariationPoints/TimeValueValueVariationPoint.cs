namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
    #region ITimeValueValueVariationPoint

    /// <summary>
    /// Represents the TimeValueValueVariationPoint of Autosar.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)] 
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 997)]
    public class TimeValueValueVariationPoint : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoint, ITimeValueValueVariationPoint
    {

        #region Constructors
        /// <summary>
        ///Initializes a new instance of the <see cref="TimeValueValueVariationPoint"/> class.
        /// </summary>
        /// <param name="owner"> Element owner of this </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public TimeValueValueVariationPoint(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="TimeValueValueVariationPoint"/> class for the purpose of copying.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        protected TimeValueValueVariationPoint(TimeValueValueVariationPoint source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoint)source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region CloneFor*
        /// <summary>
        ///Creates a new instance of <see cref="TimeValueValueVariationPoint"/> for the copy activity.
        /// </summary>
        /// <param name="newOwner">new owner of the cloned object</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new TimeValueValueVariationPoint(this, newOwner, copyProtocol);
        }
        #endregion
    }
    #endregion
}
