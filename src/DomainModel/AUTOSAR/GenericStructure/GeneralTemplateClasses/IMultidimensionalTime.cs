using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR MultidimensionalTime
  /// </summary>
  public partial interface IMultidimensionalTime : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the CseCode-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> CseCode { get; }

    /// <summary>
    /// Gets the descriptor of the CseCodeFactor-role.
    /// </summary>
    IPrimitiveDescriptor<int?> CseCodeFactor { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMultidimensionalTime" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultidimensionalTimeStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultidimensionalTime.CseCode" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic CseCode;

    /// <summary>
    /// Static descriptor of the <see cref="IMultidimensionalTime.CseCodeFactor" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic CseCodeFactor;
  }
}
