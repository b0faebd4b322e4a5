using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MixedContentForVerbatim
  /// </summary>
  public partial interface IMixedContentForVerbatim : IWhitespaceControlled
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
    /// Gets the descriptor of the Xref-role.
    /// </summary>
    ICreateableListDescriptor<IXref> Xref { get; }

    /// <summary>
    /// Gets the descriptor of the Br-role.
    /// </summary>
    ICreateableListDescriptor<IBr> Br { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMixedContentForVerbatim" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MixedContentForVerbatimStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForVerbatim.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForVerbatim.Tt" />-role.
    /// </summary>
    public static IListDescriptorStatic Tt;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForVerbatim.E" />-role.
    /// </summary>
    public static IListDescriptorStatic E;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForVerbatim.Xref" />-role.
    /// </summary>
    public static IListDescriptorStatic Xref;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForVerbatim.Br" />-role.
    /// </summary>
    public static IListDescriptorStatic Br;
  }
}
