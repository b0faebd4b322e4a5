using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Map
  /// </summary>
  public partial interface IMap : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Class_-role.
    /// </summary>
    IPrimitiveDescriptor<string> Class_ { get; }

    /// <summary>
    /// Gets the descriptor of the Name-role.
    /// </summary>
    IPrimitiveDescriptor<string> Name { get; }

    /// <summary>
    /// Gets the descriptor of the Onclick-role.
    /// </summary>
    IPrimitiveDescriptor<string> Onclick { get; }

    /// <summary>
    /// Gets the descriptor of the Ondblclick-role.
    /// </summary>
    IPrimitiveDescriptor<string> Ondblclick { get; }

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
    /// Gets the descriptor of the Title-role.
    /// </summary>
    IPrimitiveDescriptor<string> Title { get; }

    /// <summary>
    /// Gets the descriptor of the Area-role.
    /// </summary>
    ICreateableListDescriptor<IArea> Area { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMap" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MapStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMap.Class_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Class_;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Name" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Name;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onclick" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onclick;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Ondblclick" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Ondblclick;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onkeydown" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onkeydown;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onkeypress" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onkeypress;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onkeyup" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onkeyup;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onmousedown" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmousedown;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onmousemove" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmousemove;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onmouseout" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmouseout;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onmouseover" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmouseover;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Onmouseup" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Onmouseup;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Title" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Title;

    /// <summary>
    /// Static descriptor of the <see cref="IMap.Area" />-role.
    /// </summary>
    public static IListDescriptorStatic Area;
  }
}
