namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements {
    
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 230)]
    public abstract class PrmCharContents : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IPrmCharContents {
        
        #region Constructors
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public PrmCharContents(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected PrmCharContents(PrmCharContents source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion
    }
}
