using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MixedContentForUnitNames
  /// </summary>
  public partial interface IMixedContentForUnitNames : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Sup-role.
    /// </summary>
    IPrimitiveListDescriptor<System.String> Sup { get; }

    /// <summary>
    /// Gets the descriptor of the Sub-role.
    /// </summary>
    IPrimitiveListDescriptor<System.String> Sub { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMixedContentForUnitNames" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MixedContentForUnitNamesStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForUnitNames.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForUnitNames.Sup" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sup;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForUnitNames.Sub" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sub;
  }
}
