using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR IndexEntry
  /// </summary>
  public partial interface IIndexEntry : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Sup-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sup { get; }

    /// <summary>
    /// Gets the descriptor of the Sub-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sub { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IIndexEntry" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class IndexEntryStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IIndexEntry.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IIndexEntry.Sup" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sup;

    /// <summary>
    /// Static descriptor of the <see cref="IIndexEntry.Sub" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sub;
  }
}
