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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.DiagnosticDesign.SovdServiceInstance
{
  /// <summary>
  /// Interface of <see cref="DiagnosticSovdMethodPrimitive" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IDiagnosticSovdMethodPrimitive : IIdentifiable
  {
    /// <summary>
    /// Gets the AccessPermissionRef role.
    /// </summary>
    IARPropertyDescriptor<DiagnosticExtract.Dcm.IDiagnosticAccessPermission> AccessPermissionRef { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="DiagnosticSovdMethodPrimitive" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DiagnosticSovdMethodPrimitiveStatic
  {
    /// <summary>
    /// The static descriptor of the AccessPermissionRef role.
    /// </summary>
    public static IPropertyDescriptorStatic AccessPermissionRef = new PropertyDescriptorStatic("AccessPermissionRef");
  }
}
