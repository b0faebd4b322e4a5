using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR CollectableElement
  /// </summary>
  public partial interface ICollectableElement : IIdentifiable, ISplitCarrier
  {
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
  /// Helper class that contains static property descriptors for all properties <see cref="ICollectableElement" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class CollectableElementStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ICollectableElement.AutosarProjectFileRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="ICollectableElement.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="ICollectableElement.MainSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="ICollectableElement.ReadableSplitKey" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

    /// <summary>
    /// Static descriptor of the <see cref="ICollectableElement.UniqueAutosarProjectFileAssignment" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignment;
  }
}
