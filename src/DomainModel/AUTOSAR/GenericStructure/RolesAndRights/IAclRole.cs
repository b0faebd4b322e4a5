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
  /// Interface of <see cref="AclRole" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAclRole : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the LdapUrl role.
    /// </summary>
    IPrimitiveDescriptor<string> LdapUrl { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="AclRole" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AclRoleStatic
  {
    /// <summary>
    /// The static descriptor of the LdapUrl role.
    /// </summary>
    public static IPrimitiveDescriptorStatic LdapUrl = new PrimitiveDescriptorStatic("LdapUrl");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
