using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR LabeledList
  /// </summary>
  public partial interface ILabeledList : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the IndentSample-role.
    /// </summary>
    ICreateablePropertyDescriptor<IIndentSample> IndentSample { get; }

    /// <summary>
    /// Gets the descriptor of the LabeledItem-role.
    /// </summary>
    ICreateableListDescriptor<ILabeledItem> LabeledItem { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    /// <summary>
    /// Gets the descriptor of the Si-role.
    /// </summary>
    IPrimitiveDescriptor<string> Si { get; }

    /// <summary>
    /// Gets the descriptor of the View-role.
    /// </summary>
    IPrimitiveDescriptor<string> View { get; }

    /// <summary>
    /// Gets the descriptor of the Break_-role.
    /// </summary>
    IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ { get; }

    /// <summary>
    /// Gets the descriptor of the KeepWithPrevious-role.
    /// </summary>
    IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILabeledList" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LabeledListStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.IndentSample" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic IndentSample;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.LabeledItem" />-role.
    /// </summary>
    public static IListDescriptorStatic LabeledItem;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledList.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
