using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR Xfile
  /// </summary>
  public partial interface IXfile : ISingleLanguageReferrable
  {
    /// <summary>
    /// Gets the descriptor of the Url-role.
    /// </summary>
    ICreateablePropertyDescriptor<IUrl> Url { get; }

    /// <summary>
    /// Gets the descriptor of the Tool-role.
    /// </summary>
    IPrimitiveDescriptor<string> Tool { get; }

    /// <summary>
    /// Gets the descriptor of the ToolVersion-role.
    /// </summary>
    IPrimitiveDescriptor<string> ToolVersion { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IXfile" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class XfileStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IXfile.Url" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Url;

    /// <summary>
    /// Static descriptor of the <see cref="IXfile.Tool" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Tool;

    /// <summary>
    /// Static descriptor of the <see cref="IXfile.ToolVersion" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ToolVersion;
  }
}
