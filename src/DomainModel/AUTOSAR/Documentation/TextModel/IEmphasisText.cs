using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR EmphasisText
  /// </summary>
  public partial interface IEmphasisText : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Color-role.
    /// </summary>
    IPrimitiveDescriptor<string> Color { get; }

    /// <summary>
    /// Gets the descriptor of the Font-role.
    /// </summary>
    IPrimitiveDescriptor<EEnumFontEnum> Font { get; }

    /// <summary>
    /// Gets the descriptor of the Type-role.
    /// </summary>
    IPrimitiveDescriptor<EEnum> Type { get; }

    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Sub-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sub { get; }

    /// <summary>
    /// Gets the descriptor of the Sup-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sup { get; }

    /// <summary>
    /// Gets the descriptor of the Tt-role.
    /// </summary>
    ICreateableListDescriptor<ITt> Tt { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IEmphasisText" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class EmphasisTextStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.Color" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Color;

    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.Font" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Font;

    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.Type" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Type;

    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.Sub" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sub;

    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.Sup" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sup;

    /// <summary>
    /// Static descriptor of the <see cref="IEmphasisText.Tt" />-role.
    /// </summary>
    public static IListDescriptorStatic Tt;
  }
}
