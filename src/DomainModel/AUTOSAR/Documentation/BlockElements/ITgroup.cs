using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Tgroup
  /// </summary>
  public partial interface ITgroup : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Align-role.
    /// </summary>
    IPrimitiveDescriptor<AlignEnum> Align { get; }

    /// <summary>
    /// Gets the descriptor of the Cols-role.
    /// </summary>
    IPrimitiveDescriptor<System.Nullable<int>> Cols { get; }

    /// <summary>
    /// Gets the descriptor of the Colsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colsep { get; }

    /// <summary>
    /// Gets the descriptor of the Rowsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Rowsep { get; }

    /// <summary>
    /// Gets the descriptor of the Colspec-role.
    /// </summary>
    ICreateableListDescriptor<IColspec> Colspec { get; }

    /// <summary>
    /// Gets the descriptor of the Thead-role.
    /// </summary>
    ICreateablePropertyDescriptor<ITbody> Thead { get; }

    /// <summary>
    /// Gets the descriptor of the Tfoot-role.
    /// </summary>
    ICreateablePropertyDescriptor<ITbody> Tfoot { get; }

    /// <summary>
    /// Gets the descriptor of the Tbody-role.
    /// </summary>
    ICreateablePropertyDescriptor<ITbody> Tbody { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITgroup" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TgroupStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Align" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Align;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Cols" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Cols;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Colsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colsep;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Rowsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Rowsep;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Colspec" />-role.
    /// </summary>
    public static IListDescriptorStatic Colspec;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Thead" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Thead;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Tfoot" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Tfoot;

    /// <summary>
    /// Static descriptor of the <see cref="ITgroup.Tbody" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Tbody;
  }
}
