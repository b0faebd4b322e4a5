using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
  /// <summary>
  /// Interface for the class AUTOSAR TimeValueValueVariationPoint
  /// </summary>
  public partial interface ITimeValueValueVariationPoint : IAttributeValueVariationPoint
  {
  }
}
