using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgContents
  /// </summary>
  public partial interface ISdgContents : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the SdxRef-role.
    /// </summary>
    IARListDescriptor<SdgContentsSubtypes.ISdxRef> SdxRef { get; }

    /// <summary>
    /// Gets the descriptor of the Sdxf-role.
    /// </summary>
    ICreateableListDescriptor<IReferrableRefConditional> Sdxf { get; }

    /// <summary>
    /// Gets the descriptor of the Sd-role.
    /// </summary>
    ICreateableListDescriptor<ISd> Sd { get; }

    /// <summary>
    /// Gets the descriptor of the Sdg-role.
    /// </summary>
    ICreateableListDescriptor<ISdg> Sdg { get; }

    /// <summary>
    /// Gets the descriptor of the Sdf-role.
    /// </summary>
    ICreateableListDescriptor<ISdf> Sdf { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgContents" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgContentsStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgContents.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgContents.SdxRef" />-role.
    /// </summary>
    public static IListDescriptorStatic SdxRef;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgContents.Sdxf" />-role.
    /// </summary>
    public static IListDescriptorStatic Sdxf;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgContents.Sd" />-role.
    /// </summary>
    public static IListDescriptorStatic Sd;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgContents.Sdg" />-role.
    /// </summary>
    public static IListDescriptorStatic Sdg;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgContents.Sdf" />-role.
    /// </summary>
    public static IListDescriptorStatic Sdf;
  }
}
