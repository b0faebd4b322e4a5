using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MultiLanguageVerbatim
  /// </summary>
  public partial interface IMultiLanguageVerbatim : IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.IDocumentViewSelectable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.IPaginateable
  {
    /// <summary>
    /// Gets the descriptor of the AllowBreak-role.
    /// </summary>
    IPrimitiveDescriptor<string> AllowBreak { get; }

    /// <summary>
    /// Gets the descriptor of the Float_-role.
    /// </summary>
    IPrimitiveDescriptor<FloatEnum> Float_ { get; }

    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

    /// <summary>
    /// Gets the descriptor of the Pgwide-role.
    /// </summary>
    IPrimitiveDescriptor<PgwideEnum> Pgwide { get; }

    /// <summary>
    /// Gets the descriptor of the L5-role.
    /// </summary>
    ICreateableListDescriptor<ILVerbatim> L5 { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IMultiLanguageVerbatim" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultiLanguageVerbatimStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.AllowBreak" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic AllowBreak;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.Float_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Float_;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.Pgwide" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Pgwide;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.L5" />-role.
    /// </summary>
    public static IListDescriptorStatic L5;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageVerbatim.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
