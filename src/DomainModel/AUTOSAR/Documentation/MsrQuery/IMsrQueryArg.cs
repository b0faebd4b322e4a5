using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryArg
  /// </summary>
  public partial interface IMsrQueryArg : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Si-role.
    /// </summary>
    IPrimitiveDescriptor<string> Si { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    IPrimitiveDescriptor<string> Value { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryArg" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryArgStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryArg.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryArg.Value" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Value;
  }
}
