using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes { 
	/// <summary>
	/// This interface extends the referrable entity reference interface for the entities of type 
	/// SoftwareClusterDesign, RequiredArElementRefs.
	/// </summary>
	[GeneratedCode("AR", "17.0.0.1")]
	public interface IRequiredArElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef{ 
	} 
}
