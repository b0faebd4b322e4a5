using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR DefItem
  /// </summary>
  public partial interface IDefItem : IMultilanguageReferrable
  {
    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

    /// <summary>
    /// Gets the descriptor of the Def-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Def { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IDefItem" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DefItemStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.Def" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Def;

    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IDefItem.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
