using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR TagWithOptionalValue
  /// </summary>
  public partial interface ITagWithOptionalValue : IARObject, ISplitCarrier
  {
    /// <summary>
    /// Gets the descriptor of the Key-role.
    /// </summary>
    IPrimitiveDescriptor<string> Key { get; }

    /// <summary>
    /// Gets the descriptor of the SequenceOffset-role.
    /// </summary>
    IPrimitiveDescriptor<int?> SequenceOffset { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    IPrimitiveDescriptor<string> Value { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    /// <summary>
    /// Gets the descriptor of the AutosarProjectFileRefs-role.
    /// </summary>
    IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

    /// <summary>
    /// Gets the descriptor of the ActiveSplitCarrierRef-role.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

    /// <summary>
    /// Gets the descriptor of the MainSplitCarrierRef-role.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

    /// <summary>
    /// Gets the descriptor of the ReadableSplitKey-role.
    /// </summary>
    IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

    /// <summary>
    /// Gets the descriptor of the UniqueAutosarProjectFileAssignment-role.
    /// </summary>
    IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITagWithOptionalValue" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TagWithOptionalValueStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.Key" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Key;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.SequenceOffset" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic SequenceOffset;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.Value" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Value;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.AutosarProjectFileRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.MainSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="ITagWithOptionalValue.ReadableSplitKey" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
  }
}
