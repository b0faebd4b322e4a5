using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR MlFormula
  /// </summary>
  public partial interface IMlFormula : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the FormulaCaption-role.
    /// </summary>
    ICreateablePropertyDescriptor<ICaption> FormulaCaption { get; }

    /// <summary>
    /// Gets the descriptor of the LGraphic-role.
    /// </summary>
    ICreateableListDescriptor<ILGraphic> LGraphic { get; }

    /// <summary>
    /// Gets the descriptor of the Verbatim-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageVerbatim> Verbatim { get; }

    /// <summary>
    /// Gets the descriptor of the TexMath-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguagePlainText> TexMath { get; }

    /// <summary>
    /// Gets the descriptor of the GenericMath-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguagePlainText> GenericMath { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IMlFormula" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MlFormulaStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.FormulaCaption" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic FormulaCaption;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.LGraphic" />-role.
    /// </summary>
    public static IListDescriptorStatic LGraphic;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.Verbatim" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Verbatim;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.TexMath" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic TexMath;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.GenericMath" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic GenericMath;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFormula.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
