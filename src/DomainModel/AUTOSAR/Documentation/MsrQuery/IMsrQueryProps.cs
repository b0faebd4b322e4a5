using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryProps
  /// </summary>
  public partial interface IMsrQueryProps : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MsrQueryName-role.
    /// </summary>
    IPrimitiveDescriptor<string> MsrQueryName { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryArg-role.
    /// </summary>
    ICreateableListDescriptor<IMsrQueryArg> MsrQueryArg { get; }

    /// <summary>
    /// Gets the descriptor of the Comment-role.
    /// </summary>
    IPrimitiveDescriptor<string> Comment { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryProps" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryPropsStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryProps.MsrQueryName" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MsrQueryName;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryProps.MsrQueryArg" />-role.
    /// </summary>
    public static IListDescriptorStatic MsrQueryArg;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryProps.Comment" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Comment;
  }
}
