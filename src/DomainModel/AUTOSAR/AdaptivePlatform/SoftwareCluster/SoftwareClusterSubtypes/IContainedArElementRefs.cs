using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the SoftwareCluster.ContainedArElementRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IContainedArElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
