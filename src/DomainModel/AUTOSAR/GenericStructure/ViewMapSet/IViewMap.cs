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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet
{
  /// <summary>
  /// Interface of <see cref="ViewMap" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IViewMap : IIdentifiable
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
    /// Gets the Role role.
    /// </summary>
    IPrimitiveDescriptor<string> Role { get; }

    /// <summary>
    /// Gets the FirstElementRefs role.
    /// </summary>
    IARListDescriptor<ViewMapSubtypes.IFirstElementRefs> FirstElementRefs { get; }

    /// <summary>
    /// Gets the SecondElementRefs role.
    /// </summary>
    IARListDescriptor<ViewMapSubtypes.ISecondElementRefs> SecondElementRefs { get; }

    /// <summary>
    /// Gets the FirstElementInstanceIrefs role.
    /// </summary>
    ICreateableListDescriptor<IAnyInstanceRef> FirstElementInstanceIrefs { get; }

    /// <summary>
    /// Gets the SecondElementInstanceIrefs role.
    /// </summary>
    ICreateableListDescriptor<IAnyInstanceRef> SecondElementInstanceIrefs { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="ViewMap" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ViewMapStatic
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
    /// The static descriptor of the Role role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Role = new PrimitiveDescriptorStatic("Role");

    /// <summary>
    /// The static descriptor of the FirstElementRefs role.
    /// </summary>
    public static IListDescriptorStatic FirstElementRefs = new ListDescriptorStatic("FirstElementRefs");

    /// <summary>
    /// The static descriptor of the SecondElementRefs role.
    /// </summary>
    public static IListDescriptorStatic SecondElementRefs = new ListDescriptorStatic("SecondElementRefs");

    /// <summary>
    /// The static descriptor of the FirstElementInstanceIrefs role.
    /// </summary>
    public static IListDescriptorStatic FirstElementInstanceIrefs = new ListDescriptorStatic("FirstElementInstanceIrefs");

    /// <summary>
    /// The static descriptor of the SecondElementInstanceIrefs role.
    /// </summary>
    public static IListDescriptorStatic SecondElementInstanceIrefs = new ListDescriptorStatic("SecondElementInstanceIrefs");
  }
}
