namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements {
    
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 231)]
    public abstract class PrmCharNumericalValue : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IPrmCharNumericalValue {
        
        #region Constructors
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public PrmCharNumericalValue(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected PrmCharNumericalValue(PrmCharNumericalValue source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion
    }
}
