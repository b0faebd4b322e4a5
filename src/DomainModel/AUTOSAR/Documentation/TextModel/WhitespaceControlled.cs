namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [ContextID(101, 100, 170)]
    [DataContract(IsReference = true)]
    public abstract class WhitespaceControlled : ARObject, IWhitespaceControlled
    {
        [GeneratedCode("AR", "4.0.3")]
        public WhitespaceControlled(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "4.0.3")]
        protected WhitespaceControlled(WhitespaceControlled source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
