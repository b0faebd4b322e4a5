using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    public partial class AnyInstanceRef
    {
        /// <summary>
        /// Reads the short label of the variation point of an AnyInstanceRef node
        /// and returns it as the split key.
        /// </summary>
        /// <param name="owner"> The owner of the AnyInstanceRef instance. </param>
        /// <param name="node"> The AnyInstanceRef node. </param>
        /// <returns> The short label, or <b>null</b> if there is none. </returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // The SHORT-LABEL lookup uses the namespace of the AnyInstanceRef node, so both
            // children must be in that same XML namespace.
            var variationPointNode = 
                node.Element(node.Name.Namespace + "VARIATION-POINT");
            
            // A missing VARIATION-POINT gives null here, and the null flows through to the result
            // without throwing.
            var shortLabelNode = 
                variationPointNode?.Element(node.Name.Namespace + "SHORT-LABEL");
            
            // An empty SHORT-LABEL element yields an empty string, not null.
            return shortLabelNode?.Value;
        }


    }
}
