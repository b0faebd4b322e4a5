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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
  /// <summary>
  /// Interface of <see cref="AclOperation" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAclOperation : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the ImpliedOperationRefs role.
    /// </summary>
    IARListDescriptor<IAclOperation> ImpliedOperationRefs { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="AclOperation" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AclOperationStatic
  {
    /// <summary>
    /// The static descriptor of the ImpliedOperationRefs role.
    /// </summary>
    public static IListDescriptorStatic ImpliedOperationRefs = new ListDescriptorStatic("ImpliedOperationRefs");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
