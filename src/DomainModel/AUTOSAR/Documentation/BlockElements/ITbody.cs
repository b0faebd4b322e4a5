using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Tbody
  /// </summary>
  public partial interface ITbody : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Valign-role.
    /// </summary>
    IPrimitiveDescriptor<ValignEnum> Valign { get; }

    /// <summary>
    /// Gets the descriptor of the Row-role.
    /// </summary>
    ICreateableListDescriptor<IRow> Row { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITbody" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TbodyStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITbody.Valign" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Valign;

    /// <summary>
    /// Static descriptor of the <see cref="ITbody.Row" />-role.
    /// </summary>
    public static IListDescriptorStatic Row;
  }
}
