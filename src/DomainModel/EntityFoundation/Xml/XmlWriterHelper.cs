using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    public class XmlWriterHelper
    {

        /// <summary>
        /// Returns true if the string element may be exported; an empty value passes only if it
        /// satisfies the pattern, else an export problem naming the dependent attributes is
        /// reported and false is returned.
        /// </summary>
        public static bool CanWriteStringElementWithDependentAttributes(IPrimitiveDescriptor<string> elementProperty, string pattern, params IBaseDescriptor[] dependentAttributeProperties)
        {
            if (!string.IsNullOrEmpty(elementProperty.Value))
            {
                return true;        // element can be written, because there is the property set
            }
            // The cast assumes the pattern check returns a value for an empty string; a null
            // result would throw here.
            if ((bool)ElementCheckResultHelper.StringConfirmsPattern(elementProperty.Value, pattern))
            {
                return true;    // Only those with no content and without DefaultValue remain. The DefaultValue maybe used to compute the path. 
            }
            // Dependent attribute names are joined with "/", e.g. "Base/Dest".
            EntityFoundationMessages.CouldNotExportDependentAttributeProperty(elementProperty.OwningElement, string.Join("/", dependentAttributeProperties.Select(p => p.PropertyName)), elementProperty.PropertyName, pattern).Submit(); //write report
            return false;
        }
    }
}
