using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
  /// <summary>
  /// Interface for the class AUTOSAR Sd
  /// </summary>
  public partial interface ISd : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Gid-role.
    /// </summary>
    IPrimitiveDescriptor<string> Gid { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    IPrimitiveDescriptor<string> Value { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISd" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISd.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;

    /// <summary>
    /// Static descriptor of the <see cref="ISd.Value" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Value;
  }
}
