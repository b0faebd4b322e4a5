using System.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

#pragma warning disable 0108, 0162

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// This class is the base class for all text-model classes in chapter 5.3.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 229)]
    public abstract class MixedContentForPlainText : WhitespaceControlled, IMixedContentForPlainText
    {
        [GeneratedCode("AR", "")]
        /// <summary>
        /// Creates a new instance of Mixed-Content-For-Plain-Text
        /// </summary>
        /// <param name="owner">Owning object of this object.</param>
        public MixedContentForPlainText(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        /// <summary>
        /// Creates a new instance of Mixed-Content-For-Plain-Text for cloning a given object.
        /// </summary>
        /// <param name="source">Source object from which to make a clone.</param>
        /// <param name="newOwner">The new owner of the clone.</param>
        /// <param name="copyProtocol">Protocol of an overall clone operation.</param>
        protected MixedContentForPlainText(MixedContentForPlainText source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
