using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MultiLanguageParagraph
  /// </summary>
  public partial interface IMultiLanguageParagraph : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

    /// <summary>
    /// Gets the descriptor of the L1-role.
    /// </summary>
    ICreateableListDescriptor<ILParagraph> L1 { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IMultiLanguageParagraph" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultiLanguageParagraphStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.L1" />-role.
    /// </summary>
    public static IListDescriptorStatic L1;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageParagraph.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
