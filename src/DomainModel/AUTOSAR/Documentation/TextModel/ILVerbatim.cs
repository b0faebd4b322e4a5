using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR LVerbatim
  /// </summary>
  public partial interface ILVerbatim : IMixedContentForVerbatim
  {
    /// <summary>
    /// Gets the descriptor of the L-role.
    /// </summary>
    IPrimitiveDescriptor<LEnum> L { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILVerbatim" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LVerbatimStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILVerbatim.L" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic L;
  }
}
