using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Area
  /// </summary>
  public partial interface IArea : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Accesskey-role.
    /// </summary>
    IPrimitiveDescriptor<string> Accesskey { get; }

    /// <summary>
    /// Gets the descriptor of the Alt-role.
    /// </summary>
    IPrimitiveDescriptor<string> Alt { get; }

    /// <summary>
    /// Gets the descriptor of the Class_-role.
    /// </summary>
    IPrimitiveDescriptor<string> Class_ { get; }

    /// <summary>
    /// Gets the descriptor of the Coords-role.
    /// </summary>
    IPrimitiveDescriptor<string> Coords { get; }

    /// <summary>
    /// Gets the descriptor of the Href-role.
    /// </summary>
    IPrimitiveDescriptor<string> Href { get; }

    /// <summary>
    /// Gets the descriptor of the Nohref-role.
    /// </summary>
    IPrimitiveDescriptor<AreaEnumNohrefEnum> Nohref { get; }

    /// <summary>
    /// Gets the descriptor of the Onblur-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onblur { get; }

    /// <summary>
    /// Gets the descriptor of the Onclick-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onclick { get; }

    /// <summary>
    /// Gets the descriptor of the Ondblclick-role.
    /// </summary>
    IPrimitiveDescriptor<string> Ondblclick { get; }

    /// <summary>
    /// Gets the descriptor of the Onfocus-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onfocus { get; }

    /// <summary>
    /// Gets the descriptor of the Onkeydown-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onkeydown { get; }

    /// <summary>
    /// Gets the descriptor of the Onkeypress-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onkeypress { get; }

    /// <summary>
    /// Gets the descriptor of the Onkeyup-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onkeyup { get; }

    /// <summary>
    /// Gets the descriptor of the Onmousedown-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onmousedown { get; }

    /// <summary>
    /// Gets the descriptor of the Onmousemove-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onmousemove { get; }

    /// <summary>
    /// Gets the descriptor of the Onmouseout-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onmouseout { get; }

    /// <summary>
    /// Gets the descriptor of the Onmouseover-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onmouseover { get; }

    /// <summary>
    /// Gets the descriptor of the Onmouseup-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onmouseup { get; }

    /// <summary>
    /// Gets the descriptor of the Shape-role.
    /// </summary>
    IPrimitiveDescriptor<AreaEnumShapeEnum> Shape { get; }

    /// <summary>
    /// Gets the descriptor of the Style-role.
    /// </summary>
    IPrimitiveDescriptor<string> Style { get; }

    /// <summary>
    /// Gets the descriptor of the Tabindex-role.
    /// </summary>
    IPrimitiveDescriptor<string> Tabindex { get; }

    /// <summary>
    /// Gets the descriptor of the Title-role.
    /// </summary>
    IPrimitiveDescriptor<string> Title { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IArea" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AreaStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IArea.Accesskey" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Accesskey;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Alt" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Alt;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Class_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Class_;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Coords" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Coords;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Href" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Href;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Nohref" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Nohref;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onblur" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onblur;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onclick" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onclick;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Ondblclick" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Ondblclick;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onfocus" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onfocus;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onkeydown" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onkeydown;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onkeypress" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onkeypress;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onkeyup" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onkeyup;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onmousedown" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmousedown;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onmousemove" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmousemove;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onmouseout" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmouseout;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onmouseover" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmouseover;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Onmouseup" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmouseup;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Shape" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Shape;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Style" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Style;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Tabindex" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Tabindex;

    /// <summary>
    /// Static descriptor of the <see cref="IArea.Title" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Title;
  }
}
