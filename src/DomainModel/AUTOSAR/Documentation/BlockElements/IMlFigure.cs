using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR MlFigure
  /// </summary>
  public partial interface IMlFigure : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Frame-role.
    /// </summary>
    IPrimitiveDescriptor<FrameEnum> Frame { get; }

    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

    /// <summary>
    /// Gets the descriptor of the Pgwide-role.
    /// </summary>
    IPrimitiveDescriptor<PgwideEnum> Pgwide { get; }

    /// <summary>
    /// Gets the descriptor of the FigureCaption-role.
    /// </summary>
    ICreateablePropertyDescriptor<ICaption> FigureCaption { get; }

    /// <summary>
    /// Gets the descriptor of the LGraphic-role.
    /// </summary>
    ICreateableListDescriptor<ILGraphic> LGraphic { get; }

    /// <summary>
    /// Gets the descriptor of the Verbatim-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageVerbatim> Verbatim { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IMlFigure" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MlFigureStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.Frame" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Frame;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.Pgwide" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Pgwide;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.FigureCaption" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic FigureCaption;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.LGraphic" />-role.
    /// </summary>
    public static IListDescriptorStatic LGraphic;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.Verbatim" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Verbatim;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IMlFigure.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
