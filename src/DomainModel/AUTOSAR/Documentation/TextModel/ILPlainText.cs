using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR LPlainText
  /// </summary>
  public partial interface ILPlainText : IMixedContentForPlainText
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the L-role.
    /// </summary>
    IPrimitiveDescriptor<LEnum> L { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILPlainText" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LPlainTextStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILPlainText.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="ILPlainText.L" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic L;
  }
}
