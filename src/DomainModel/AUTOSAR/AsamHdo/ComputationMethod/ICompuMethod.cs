using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
  /// <summary>
  /// Interface for the AUTOSAR class CompuMethod (conversion between internal and physical values).
  /// </summary>
  public interface ICompuMethod : IARElement
  {
  }
}
