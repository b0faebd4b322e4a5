using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    [ContextID(101, 100, 111)]
    [DataContract(IsReference=true)]
    public class Br : ARObject, IBr
    {
        #region torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel: Br constructor

        [GeneratedCode("AR", "")]
        public Br(BaseElement owner)
          : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected Br(Br source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region CloneableEntity methods

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Br(this, newOwner, copyProtocol);
        }
        #endregion
    }
}
