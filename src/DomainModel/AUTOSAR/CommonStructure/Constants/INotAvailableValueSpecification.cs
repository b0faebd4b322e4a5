using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  /// <summary>
  /// Interface for the class AUTOSAR NotAvailableValueSpecification
  /// </summary>
  public partial interface INotAvailableValueSpecification : IValueSpecification, ISplitCarrier
  {
    /// <summary>
    /// Gets the descriptor of the DefaultPattern-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> DefaultPattern { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="INotAvailableValueSpecification" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class NotAvailableValueSpecificationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="INotAvailableValueSpecification.DefaultPattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic DefaultPattern;

    /// <summary>
    /// Static descriptor of the <see cref="INotAvailableValueSpecification.AutosarProjectFileRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="INotAvailableValueSpecification.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="INotAvailableValueSpecification.MainSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="INotAvailableValueSpecification.ReadableSplitKey" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
  }
}
