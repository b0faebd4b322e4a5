using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Colspec
  /// </summary>
  public partial interface IColspec : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Align-role.
    /// </summary>
    IPrimitiveDescriptor<AlignEnum> Align { get; }

    /// <summary>
    /// Gets the descriptor of the Colname-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colname { get; }

    /// <summary>
    /// Gets the descriptor of the Colnum-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colnum { get; }

    /// <summary>
    /// Gets the descriptor of the Colsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colsep { get; }

    /// <summary>
    /// Gets the descriptor of the Colwidth-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colwidth { get; }

    /// <summary>
    /// Gets the descriptor of the Rowsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Rowsep { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IColspec" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ColspecStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IColspec.Align" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Align;

    /// <summary>
    /// Static descriptor of the <see cref="IColspec.Colname" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colname;

    /// <summary>
    /// Static descriptor of the <see cref="IColspec.Colnum" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colnum;

    /// <summary>
    /// Static descriptor of the <see cref="IColspec.Colsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colsep;

    /// <summary>
    /// Static descriptor of the <see cref="IColspec.Colwidth" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colwidth;

    /// <summary>
    /// Static descriptor of the <see cref="IColspec.Rowsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Rowsep;
  }
}
