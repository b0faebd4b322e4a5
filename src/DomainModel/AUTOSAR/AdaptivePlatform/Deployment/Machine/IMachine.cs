using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Machine
{
  /// <summary>
  /// Interface of the AUTOSAR Machine (adaptive platform deployment); its class is not part of this model.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IMachine : IARElement
  {
  }
}
