namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    /// <summary>
    /// This element can be used to hold lifecycle and administrative data. It extends the general annotation and allows the specific classification of these data. Please note that all attributes inherited from GeneralAnnotation shall not be used in this type. An Annotation element is existence dependent on the element to which it belongs.
    /// Tags: xml.global=TRUE
    /// </summary>
    [ContextID(0x65, 100, 0x8F)]
    [DataContract(IsReference = true)]
    public class Annotation : GeneralAnnotation, IAnnotation
    {
        #region constructors and destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public Annotation(BaseElement owner): base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The element which should be copied.</param>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">A copy protocol object.</param>
        [GeneratedCode("AR", "")]
        protected Annotation(Annotation source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }
        
        #endregion

        /// <summary>
        /// Create a copy of this element and of all directly contained elements.
        /// </summary>
        /// <param name="newOwner">
        /// The intended owner of the result of this copy operation.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol for copying and cross reference processing.
        /// </param>
        /// <returns>
        /// The copy of this element.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Annotation(this, newOwner, copyProtocol);
        }
    }
}
