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
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
  /// <summary>
  /// Interface of <see cref="BuildActionIoElement" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildActionIoElement : IARObject
  {
    /// <summary>
    /// Gets the RoleBlueprintValue role.
    /// </summary>
    IPrimitiveDescriptor<string> RoleBlueprintValue { get; }

    /// <summary>
    /// Gets the RoleNamePattern role.
    /// </summary>
    IPrimitiveDescriptor<string> RoleNamePattern { get; }

    /// <summary>
    /// Gets the Category role.
    /// </summary>
    IPrimitiveDescriptor<string> Category { get; }

    /// <summary>
    /// Gets the Sdgs role.
    /// </summary>
    ICreateableListDescriptor<ISdg> Sdgs { get; }

    /// <summary>
    /// Gets the EcucDefinitionRef role.
    /// </summary>
    IARPropertyDescriptor<IEcucDefinitionRef> EcucDefinitionRef { get; }

    /// <summary>
    /// Gets the EngineeringObject role.
    /// </summary>
    ICreateablePropertyDescriptor<IBuildEngineeringObject> EngineeringObject { get; }

    /// <summary>
    /// Gets the ForeignModelReference role.
    /// </summary>
    ICreateablePropertyDescriptor<IForeignModelReference> ForeignModelReference { get; }

    /// <summary>
    /// Gets the Role role.
    /// </summary>
    IPrimitiveDescriptor<string> Role { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildActionIoElement" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildActionIoElementStatic
  {
    /// <summary>
    /// The static descriptor of the RoleBlueprintValue role.
    /// </summary>
    public static IPrimitiveDescriptorStatic RoleBlueprintValue = new PrimitiveDescriptorStatic("RoleBlueprintValue");

    /// <summary>
    /// The static descriptor of the RoleNamePattern role.
    /// </summary>
    public static IPrimitiveDescriptorStatic RoleNamePattern = new PrimitiveDescriptorStatic("RoleNamePattern");

    /// <summary>
    /// The static descriptor of the Category role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Category = new PrimitiveDescriptorStatic("Category");

    /// <summary>
    /// The static descriptor of the Sdgs role.
    /// </summary>
    public static IListDescriptorStatic Sdgs = new ListDescriptorStatic("Sdgs");

    /// <summary>
    /// The static descriptor of the EcucDefinitionRef role.
    /// </summary>
    public static IPropertyDescriptorStatic EcucDefinitionRef = new PropertyDescriptorStatic("EcucDefinitionRef");

    /// <summary>
    /// The static descriptor of the EngineeringObject role.
    /// </summary>
    public static IPropertyDescriptorStatic EngineeringObject = new PropertyDescriptorStatic("EngineeringObject");

    /// <summary>
    /// The static descriptor of the ForeignModelReference role.
    /// </summary>
    public static IPropertyDescriptorStatic ForeignModelReference = new PropertyDescriptorStatic("ForeignModelReference");

    /// <summary>
    /// The static descriptor of the Role role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Role = new PrimitiveDescriptorStatic("Role");
  }
}
