using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdg" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdg.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.SdgCaption" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic SdgCaption;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.SdgContents" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic SdgContents;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.AutosarProjectFileRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.MainSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="ISdg.ReadableSplitKey" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
  }
}
