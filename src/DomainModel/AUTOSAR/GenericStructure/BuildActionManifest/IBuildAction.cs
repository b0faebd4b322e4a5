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
  /// Interface of <see cref="BuildAction" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildAction : IBuildActionEntity, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the PredecessorActionRefs role.
    /// </summary>
    IARListDescriptor<IBuildAction> PredecessorActionRefs { get; }

    /// <summary>
    /// Gets the FollowUpActionRefs role.
    /// </summary>
    IARListDescriptor<IBuildAction> FollowUpActionRefs { get; }

    /// <summary>
    /// Gets the CreatedDatas role.
    /// </summary>
    ICreateableListDescriptor<IBuildActionIoElement> CreatedDatas { get; }

    /// <summary>
    /// Gets the InputDatas role.
    /// </summary>
    ICreateableListDescriptor<IBuildActionIoElement> InputDatas { get; }

    /// <summary>
    /// Gets the ModifiedDatas role.
    /// </summary>
    ICreateableListDescriptor<IBuildActionIoElement> ModifiedDatas { get; }

    /// <summary>
    /// Gets the RequiredEnvironmentRef role.
    /// </summary>
    IARPropertyDescriptor<IBuildActionEnvironment> RequiredEnvironmentRef { get; }

    /// <summary>
    /// Gets the VariationPoint role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildAction" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildActionStatic
  {
    /// <summary>
    /// The static descriptor of the PredecessorActionRefs role.
    /// </summary>
    public static IListDescriptorStatic PredecessorActionRefs = new ListDescriptorStatic("PredecessorActionRefs");

    /// <summary>
    /// The static descriptor of the FollowUpActionRefs role.
    /// </summary>
    public static IListDescriptorStatic FollowUpActionRefs = new ListDescriptorStatic("FollowUpActionRefs");

    /// <summary>
    /// The static descriptor of the CreatedDatas role.
    /// </summary>
    public static IListDescriptorStatic CreatedDatas = new ListDescriptorStatic("CreatedDatas");

    /// <summary>
    /// The static descriptor of the InputDatas role.
    /// </summary>
    public static IListDescriptorStatic InputDatas = new ListDescriptorStatic("InputDatas");

    /// <summary>
    /// The static descriptor of the ModifiedDatas role.
    /// </summary>
    public static IListDescriptorStatic ModifiedDatas = new ListDescriptorStatic("ModifiedDatas");

    /// <summary>
    /// The static descriptor of the RequiredEnvironmentRef role.
    /// </summary>
    public static IPropertyDescriptorStatic RequiredEnvironmentRef = new PropertyDescriptorStatic("RequiredEnvironmentRef");

    /// <summary>
    /// The static descriptor of the VariationPoint role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint = new PropertyDescriptorStatic("VariationPoint");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
