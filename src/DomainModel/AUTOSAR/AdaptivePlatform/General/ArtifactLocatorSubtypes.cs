using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the ArtifactLocator.RepresentedModelElementRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IRepresentedModelElementRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
