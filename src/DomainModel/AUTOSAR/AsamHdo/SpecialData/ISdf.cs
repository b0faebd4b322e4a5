using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
  /// <summary>
  /// Interface for the class AUTOSAR Sdf
  /// </summary>
  public partial interface ISdf : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Gid-role.
    /// </summary>
    IPrimitiveDescriptor<string> Gid { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdf" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdfStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdf.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;

    /// <summary>
    /// Static descriptor of the <see cref="ISdf.Value" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Value;
  }
}
