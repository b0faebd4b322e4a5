using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR LParagraph
  /// </summary>
  public partial interface ILParagraph : IMixedContentForParagraph
  {
    /// <summary>
    /// Gets the descriptor of the L-role.
    /// </summary>
    IPrimitiveDescriptor<LEnum> L { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILParagraph" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LParagraphStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILParagraph.L" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic L;
  }
}
