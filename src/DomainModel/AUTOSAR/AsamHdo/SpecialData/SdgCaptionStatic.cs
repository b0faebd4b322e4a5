using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgCaption" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgCaptionStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgCaption.Desc" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Desc;
  }
}
