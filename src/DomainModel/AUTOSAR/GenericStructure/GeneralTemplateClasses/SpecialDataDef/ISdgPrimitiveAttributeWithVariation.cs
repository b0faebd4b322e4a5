using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgPrimitiveAttributeWithVariation
  /// </summary>
  public partial interface ISdgPrimitiveAttributeWithVariation : ISdgAbstractPrimitiveAttribute
  {
    /// <summary>
    /// Gets the descriptor of the LowerMultiplicity-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> LowerMultiplicity { get; }

    /// <summary>
    /// Gets the descriptor of the UpperMultiplicity-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> UpperMultiplicity { get; }

    /// <summary>
    /// Gets the descriptor of the UpperMultiplicityInfinite-role.
    /// </summary>
    IPrimitiveDescriptor<bool?> UpperMultiplicityInfinite { get; }

    /// <summary>
    /// Gets the descriptor of the Gid-role.
    /// </summary>
    IPrimitiveDescriptor<string> Gid { get; }

    /// <summary>
    /// Gets the descriptor of the MaxIntervalType-role.
    /// </summary>
    IPrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum> MaxIntervalType { get; }

    /// <summary>
    /// Gets the descriptor of the MinIntervalType-role.
    /// </summary>
    IPrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum> MinIntervalType { get; }

    /// <summary>
    /// Gets the descriptor of the Max-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Max { get; }

    /// <summary>
    /// Gets the descriptor of the MaxLength-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> MaxLength { get; }

    /// <summary>
    /// Gets the descriptor of the Min-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Min { get; }

    /// <summary>
    /// Gets the descriptor of the MinLength-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> MinLength { get; }

    /// <summary>
    /// Gets the descriptor of the Pattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> Pattern { get; }

    /// <summary>
    /// Gets the descriptor of the Variation-role.
    /// </summary>
    IPrimitiveDescriptor<bool?> Variation { get; }

    /// <summary>
    /// Gets the descriptor of the ValidBindingTimes-role.
    /// </summary>
    IPrimitiveListDescriptor<ModelRestrictionTypes.FullBindingTimeEnum> ValidBindingTimes { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgPrimitiveAttributeWithVariation" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgPrimitiveAttributeWithVariationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.LowerMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic LowerMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.UpperMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.UpperMultiplicityInfinite" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicityInfinite;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.MaxIntervalType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MaxIntervalType;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.MinIntervalType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MinIntervalType;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.Max" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Max;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.MaxLength" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MaxLength;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.Min" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Min;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.MinLength" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MinLength;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.Pattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Pattern;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.Variation" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Variation;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttributeWithVariation.ValidBindingTimes" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic ValidBindingTimes;
  }
}
