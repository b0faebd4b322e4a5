using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Fibex.Fibex4Ethernet
{
  /// <summary>
  /// Interface for the AUTOSAR class AbstractServiceInstance; tagged values below it are split carriers.
  /// </summary>
  public interface IAbstractServiceInstance : IIdentifiable
  {
  }
}
