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
  /// Interface of <see cref="BuildActionManifestRefConditional" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildActionManifestRefConditional : IARObject, ISplitCarrier, ISplittable
  {
    /// <summary>
    /// Gets the BuildActionManifestRef role.
    /// </summary>
    IARPropertyDescriptor<IBuildActionManifest> BuildActionManifestRef { get; }

    /// <summary>
    /// Gets the VariationPoint role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildActionManifestRefConditional" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildActionManifestRefConditionalStatic
  {
    /// <summary>
    /// The static descriptor of the BuildActionManifestRef role.
    /// </summary>
    public static IPropertyDescriptorStatic BuildActionManifestRef = new PropertyDescriptorStatic("BuildActionManifestRef");

    /// <summary>
    /// The static descriptor of the VariationPoint role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint = new PropertyDescriptorStatic("VariationPoint");

    /// <summary>
    /// The static descriptor of the AutosarProjectFileRefs role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs");

    /// <summary>
    /// The static descriptor of the ActiveSplitCarrierRef role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef");

    /// <summary>
    /// The static descriptor of the MainSplitCarrierRef role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef");

    /// <summary>
    /// The static descriptor of the ReadableSplitKey role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
  }
}
