using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm
{
  /// <summary>
  /// Interface of the AUTOSAR DiagnosticAccessPermission, the target of DiagnosticSovdMethodPrimitive.AccessPermissionRef.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IDiagnosticAccessPermission : IARElement
  {
  }
}
