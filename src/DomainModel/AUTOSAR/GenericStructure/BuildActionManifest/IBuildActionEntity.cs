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
  /// Interface of <see cref="BuildActionEntity" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildActionEntity : IIdentifiable, ISplitCarrier, ISplittable
  {
    /// <summary>
    /// Gets the DeliveryArtifacts role.
    /// </summary>
    ICreateableListDescriptor<IAutosarEngineeringObject> DeliveryArtifacts { get; }

    /// <summary>
    /// Gets the Invocation role.
    /// </summary>
    ICreateablePropertyDescriptor<IBuildActionInvocator> Invocation { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildActionEntity" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildActionEntityStatic
  {
    /// <summary>
    /// The static descriptor of the DeliveryArtifacts role.
    /// </summary>
    public static IListDescriptorStatic DeliveryArtifacts = new ListDescriptorStatic("DeliveryArtifacts");

    /// <summary>
    /// The static descriptor of the Invocation role.
    /// </summary>
    public static IPropertyDescriptorStatic Invocation = new PropertyDescriptorStatic("Invocation");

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
