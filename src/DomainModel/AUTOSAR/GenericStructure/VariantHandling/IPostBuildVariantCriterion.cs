using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the AUTOSAR element PostBuildVariantCriterion (target of the criterion references).
  /// </summary>
  public partial interface IPostBuildVariantCriterion : IARElement
  {
  }
}
