using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR LabeledItem
  /// </summary>
  public partial interface ILabeledItem : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

    /// <summary>
    /// Gets the descriptor of the ItemLabel-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> ItemLabel { get; }

    /// <summary>
    /// Gets the descriptor of the DocumentationBlock-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="ILabeledItem" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LabeledItemStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.ItemLabel" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ItemLabel;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.DocumentationBlock" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic DocumentationBlock;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="ILabeledItem.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
