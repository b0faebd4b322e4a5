using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MixedContentForLongName
  /// </summary>
  public partial interface IMixedContentForLongName : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Tt-role.
    /// </summary>
    ICreateableListDescriptor<ITt> Tt { get; }

    /// <summary>
    /// Gets the descriptor of the E-role.
    /// </summary>
    ICreateableListDescriptor<IEmphasisText> E { get; }

    /// <summary>
    /// Gets the descriptor of the Sup-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sup { get; }

    /// <summary>
    /// Gets the descriptor of the Sub-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sub { get; }

    /// <summary>
    /// Gets the descriptor of the Ie-role.
    /// </summary>
    ICreateableListDescriptor<IIndexEntry> Ie { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMixedContentForLongName" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MixedContentForLongNameStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForLongName.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForLongName.Tt" />-role.
    /// </summary>
    public static IListDescriptorStatic Tt;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForLongName.E" />-role.
    /// </summary>
    public static IListDescriptorStatic E;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForLongName.Sup" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sup;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForLongName.Sub" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sub;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForLongName.Ie" />-role.
    /// </summary>
    public static IListDescriptorStatic Ie;
  }
}
