using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR LimitValueVariationPoint
  /// </summary>
  public partial interface ILimitValueVariationPoint : IAbstractNumericalVariationPoint
  {
    /// <summary>
    /// Gets the descriptor of the IntervalType-role.
    /// </summary>
    IPrimitiveDescriptor<IntervalTypeEnum> IntervalType { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILimitValueVariationPoint" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LimitValueVariationPointStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILimitValueVariationPoint.IntervalType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic IntervalType;
  }
}
