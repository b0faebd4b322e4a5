using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
  /// <summary>
  /// Interface for the AUTOSAR class ApplicationDataType.
  /// </summary>
  public interface IApplicationDataType : IARElement
  {
  }
}
