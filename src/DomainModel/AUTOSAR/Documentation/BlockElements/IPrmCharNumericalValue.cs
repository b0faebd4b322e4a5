using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR PrmCharNumericalValue
  /// </summary>
  public partial interface IPrmCharNumericalValue : IARObject
  {
  }
}
