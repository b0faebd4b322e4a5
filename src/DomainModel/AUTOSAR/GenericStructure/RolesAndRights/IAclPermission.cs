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
  /// Interface of <see cref="AclPermission" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAclPermission : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the AclContexts role.
    /// </summary>
    IPrimitiveListDescriptor<string> AclContexts { get; }

    /// <summary>
    /// Gets the AclObjectRefs role.
    /// </summary>
    IARListDescriptor<IAclObjectSet> AclObjectRefs { get; }

    /// <summary>
    /// Gets the AclOperationRefs role.
    /// </summary>
    IARListDescriptor<IAclOperation> AclOperationRefs { get; }

    /// <summary>
    /// Gets the AclRoleRefs role.
    /// </summary>
    IARListDescriptor<IAclRole> AclRoleRefs { get; }

    /// <summary>
    /// Gets the AclScope role.
    /// </summary>
    IPrimitiveDescriptor<AclScopeEnum> AclScope { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="AclPermission" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AclPermissionStatic
  {
    /// <summary>
    /// The static descriptor of the AclContexts role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic AclContexts = new PrimitiveListDescriptorStatic("AclContexts");

    /// <summary>
    /// The static descriptor of the AclObjectRefs role.
    /// </summary>
    public static IListDescriptorStatic AclObjectRefs = new ListDescriptorStatic("AclObjectRefs");

    /// <summary>
    /// The static descriptor of the AclOperationRefs role.
    /// </summary>
    public static IListDescriptorStatic AclOperationRefs = new ListDescriptorStatic("AclOperationRefs");

    /// <summary>
    /// The static descriptor of the AclRoleRefs role.
    /// </summary>
    public static IListDescriptorStatic AclRoleRefs = new ListDescriptorStatic("AclRoleRefs");

    /// <summary>
    /// The static descriptor of the AclScope role.
    /// </summary>
    public static IPrimitiveDescriptorStatic AclScope = new PrimitiveDescriptorStatic("AclScope");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
