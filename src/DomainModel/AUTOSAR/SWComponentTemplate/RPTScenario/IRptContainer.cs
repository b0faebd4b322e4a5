using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
  /// <summary>
  /// Interface for the AUTOSAR class RptContainer; instance refs below it are split carriers.
  /// </summary>
  public interface IRptContainer : IIdentifiable
  {
  }
}
