using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR AnyInstanceRef
  /// </summary>
  public partial interface IAnyInstanceRef : IARObject, ISplitCarrier
  {
    /// <summary>
    /// Gets the descriptor of the ContextElementRef-role.
    /// </summary>
    IARListDescriptor<AnyInstanceRefSubtypes.IContextElementRef> ContextElementRef { get; }

    /// <summary>
    /// Gets the descriptor of the TargetRef-role.
    /// </summary>
    IARPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef> TargetRef { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    /// <summary>
    /// Gets the descriptor of the AutosarProjectFileRefs-role.
    /// </summary>
    IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

    /// <summary>
    /// Gets the descriptor of the ReadableSplitKey-role.
    /// </summary>
    IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IAnyInstanceRef" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AnyInstanceRefStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.ContextElementRef" />-role.
    /// </summary>
    public static IListDescriptorStatic ContextElementRef;

    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.TargetRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic TargetRef;

    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.AutosarProjectFileRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.MainSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="IAnyInstanceRef.ReadableSplitKey" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
  }
}
