using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgPrimitiveAttribute
  /// </summary>
  public partial interface ISdgPrimitiveAttribute : ISdgAbstractPrimitiveAttribute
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
    IPrimitiveDescriptor<IntervalTypeEnum> MaxIntervalType { get; }

    /// <summary>
    /// Gets the descriptor of the MinIntervalType-role.
    /// </summary>
    IPrimitiveDescriptor<IntervalTypeEnum> MinIntervalType { get; }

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
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgPrimitiveAttribute" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgPrimitiveAttributeStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.LowerMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic LowerMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.UpperMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.UpperMultiplicityInfinite" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicityInfinite;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.MaxIntervalType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MaxIntervalType;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.MinIntervalType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MinIntervalType;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.Max" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Max;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.MaxLength" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MaxLength;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.Min" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Min;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.MinLength" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic MinLength;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgPrimitiveAttribute.Pattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Pattern;
  }
}
