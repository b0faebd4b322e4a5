using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Graphic
  /// </summary>
  public partial interface IGraphic : IEngineeringObject
  {
    /// <summary>
    /// Gets the descriptor of the Editfit-role.
    /// </summary>
    IPrimitiveDescriptor<GraphicFitEnum> Editfit { get; }

    /// <summary>
    /// Gets the descriptor of the Editscale-role.
    /// </summary>
    IPrimitiveDescriptor<string> Editscale { get; }

    /// <summary>
    /// Gets the descriptor of the EditHeight-role.
    /// </summary>
    IPrimitiveDescriptor<string> EditHeight { get; }

    /// <summary>
    /// Gets the descriptor of the EditWidth-role.
    /// </summary>
    IPrimitiveDescriptor<string> EditWidth { get; }

    /// <summary>
    /// Gets the descriptor of the Filename-role.
    /// </summary>
    IPrimitiveDescriptor<string> Filename { get; }

    /// <summary>
    /// Gets the descriptor of the Fit-role.
    /// </summary>
    IPrimitiveDescriptor<GraphicFitEnum> Fit { get; }

    /// <summary>
    /// Gets the descriptor of the Generator-role.
    /// </summary>
    IPrimitiveDescriptor<string> Generator { get; }

    /// <summary>
    /// Gets the descriptor of the Height-role.
    /// </summary>
    IPrimitiveDescriptor<string> Height { get; }

    /// <summary>
    /// Gets the descriptor of the HtmlFit-role.
    /// </summary>
    IPrimitiveDescriptor<GraphicFitEnum> HtmlFit { get; }

    /// <summary>
    /// Gets the descriptor of the HtmlHeight-role.
    /// </summary>
    IPrimitiveDescriptor<string> HtmlHeight { get; }

    /// <summary>
    /// Gets the descriptor of the HtmlScale-role.
    /// </summary>
    IPrimitiveDescriptor<string> HtmlScale { get; }

    /// <summary>
    /// Gets the descriptor of the HtmlWidth-role.
    /// </summary>
    IPrimitiveDescriptor<string> HtmlWidth { get; }

    /// <summary>
    /// Gets the descriptor of the Notation-role.
    /// </summary>
    IPrimitiveDescriptor<GraphicNotationEnum> Notation { get; }

    /// <summary>
    /// Gets the descriptor of the Scale-role.
    /// </summary>
    IPrimitiveDescriptor<string> Scale { get; }

    /// <summary>
    /// Gets the descriptor of the Width-role.
    /// </summary>
    IPrimitiveDescriptor<string> Width { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IGraphic" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class GraphicStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Editfit" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Editfit;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Editscale" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Editscale;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.EditHeight" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic EditHeight;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.EditWidth" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic EditWidth;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Filename" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Filename;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Fit" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Fit;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Generator" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Generator;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Height" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Height;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.HtmlFit" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HtmlFit;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.HtmlHeight" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HtmlHeight;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.HtmlScale" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HtmlScale;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.HtmlWidth" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HtmlWidth;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Notation" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Notation;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Scale" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Scale;

    /// <summary>
    /// Static descriptor of the <see cref="IGraphic.Width" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Width;
  }
}
