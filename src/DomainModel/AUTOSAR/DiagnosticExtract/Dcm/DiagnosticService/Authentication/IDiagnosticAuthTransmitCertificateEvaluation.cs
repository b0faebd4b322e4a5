using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm.DiagnosticService.Authentication
{
  /// <summary>
  /// Interface of <see cref="DiagnosticAuthTransmitCertificateEvaluation" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IDiagnosticAuthTransmitCertificateEvaluation : IIdentifiable
  {
    /// <summary>
    /// Gets the EvaluationId role.
    /// </summary>
    IPrimitiveDescriptor<uint?> EvaluationId { get; }

    /// <summary>
    /// Gets the Function role.
    /// </summary>
    IPrimitiveDescriptor<string> Function { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="DiagnosticAuthTransmitCertificateEvaluation" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DiagnosticAuthTransmitCertificateEvaluationStatic
  {
    /// <summary>
    /// The static descriptor of the EvaluationId role.
    /// </summary>
    public static IPrimitiveDescriptorStatic EvaluationId = new PrimitiveDescriptorStatic("EvaluationId");

    /// <summary>
    /// The static descriptor of the Function role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Function = new PrimitiveDescriptorStatic("Function");
  }
}
