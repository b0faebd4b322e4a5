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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
  /// <summary>
  /// Interface of <see cref="BuildActionManifest" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildActionManifest : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the StartActionRefs role.
    /// </summary>
    IARListDescriptor<IBuildAction> StartActionRefs { get; }

    /// <summary>
    /// Gets the TearDownActionRefs role.
    /// </summary>
    IARListDescriptor<IBuildAction> TearDownActionRefs { get; }

    /// <summary>
    /// Gets the BuildActions role.
    /// </summary>
    ICreateableListDescriptor<IBuildAction> BuildActions { get; }

    /// <summary>
    /// Gets the BuildActionEnvironments role.
    /// </summary>
    ICreateableListDescriptor<IBuildActionEnvironment> BuildActionEnvironments { get; }

    /// <summary>
    /// Gets the DynamicActionRefs role.
    /// </summary>
    IARListDescriptor<IBuildAction> DynamicActionRefs { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildActionManifest" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildActionManifestStatic
  {
    /// <summary>
    /// The static descriptor of the StartActionRefs role.
    /// </summary>
    public static IListDescriptorStatic StartActionRefs = new ListDescriptorStatic("StartActionRefs");

    /// <summary>
    /// The static descriptor of the TearDownActionRefs role.
    /// </summary>
    public static IListDescriptorStatic TearDownActionRefs = new ListDescriptorStatic("TearDownActionRefs");

    /// <summary>
    /// The static descriptor of the BuildActions role.
    /// </summary>
    public static IListDescriptorStatic BuildActions = new ListDescriptorStatic("BuildActions");

    /// <summary>
    /// The static descriptor of the BuildActionEnvironments role.
    /// </summary>
    public static IListDescriptorStatic BuildActionEnvironments = new ListDescriptorStatic("BuildActionEnvironments");

    /// <summary>
    /// The static descriptor of the DynamicActionRefs role.
    /// </summary>
    public static IListDescriptorStatic DynamicActionRefs = new ListDescriptorStatic("DynamicActionRefs");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
