using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Url
  /// </summary>
  public partial interface IUrl : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MimeType-role.
    /// </summary>
    IPrimitiveDescriptor<string> MimeType { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    IPrimitiveDescriptor<string> Value { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IUrl" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class UrlStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IUrl.MimeType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MimeType;

    /// <summary>
    /// Static descriptor of the <see cref="IUrl.Value" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Value;
  }
}
