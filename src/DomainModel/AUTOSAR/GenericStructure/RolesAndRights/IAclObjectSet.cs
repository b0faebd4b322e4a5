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
  /// Interface of <see cref="AclObjectSet" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAclObjectSet : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the AclObjectClasss role.
    /// </summary>
    IPrimitiveListDescriptor<ReferrableSubtypesEnum> AclObjectClasss { get; }

    /// <summary>
    /// Gets the AclScope role.
    /// </summary>
    IPrimitiveDescriptor<AclScopeEnum> AclScope { get; }

    /// <summary>
    /// Gets the CollectionRef role.
    /// </summary>
    IARPropertyDescriptor<ICollection> CollectionRef { get; }

    /// <summary>
    /// Gets the DerivedFromBlueprintRefs role.
    /// </summary>
    IARListDescriptor<AclObjectSetSubtypes.IDerivedFromBlueprintRefs> DerivedFromBlueprintRefs { get; }

    /// <summary>
    /// Gets the EngineeringObjects role.
    /// </summary>
    ICreateableListDescriptor<IAutosarEngineeringObject> EngineeringObjects { get; }

    /// <summary>
    /// Gets the ObjectDefinitionRefs role.
    /// </summary>
    IARListDescriptor<AclObjectSetSubtypes.IObjectDefinitionRefs> ObjectDefinitionRefs { get; }

    /// <summary>
    /// Gets the ObjectRefs role.
    /// </summary>
    IARListDescriptor<AclObjectSetSubtypes.IObjectRefs> ObjectRefs { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="AclObjectSet" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AclObjectSetStatic
  {
    /// <summary>
    /// The static descriptor of the AclObjectClasss role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic AclObjectClasss = new PrimitiveListDescriptorStatic("AclObjectClasss");

    /// <summary>
    /// The static descriptor of the AclScope role.
    /// </summary>
    public static IPrimitiveDescriptorStatic AclScope = new PrimitiveDescriptorStatic("AclScope");

    /// <summary>
    /// The static descriptor of the CollectionRef role.
    /// </summary>
    public static IPropertyDescriptorStatic CollectionRef = new PropertyDescriptorStatic("CollectionRef");

    /// <summary>
    /// The static descriptor of the DerivedFromBlueprintRefs role.
    /// </summary>
    public static IListDescriptorStatic DerivedFromBlueprintRefs = new ListDescriptorStatic("DerivedFromBlueprintRefs");

    /// <summary>
    /// The static descriptor of the EngineeringObjects role.
    /// </summary>
    public static IListDescriptorStatic EngineeringObjects = new ListDescriptorStatic("EngineeringObjects");

    /// <summary>
    /// The static descriptor of the ObjectDefinitionRefs role.
    /// </summary>
    public static IListDescriptorStatic ObjectDefinitionRefs = new ListDescriptorStatic("ObjectDefinitionRefs");

    /// <summary>
    /// The static descriptor of the ObjectRefs role.
    /// </summary>
    public static IListDescriptorStatic ObjectRefs = new ListDescriptorStatic("ObjectRefs");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
