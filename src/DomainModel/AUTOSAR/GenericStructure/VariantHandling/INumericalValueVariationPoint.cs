using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR NumericalValueVariationPoint
  /// </summary>
  public partial interface INumericalValueVariationPoint : IAbstractNumericalVariationPoint
  {
  }
}
