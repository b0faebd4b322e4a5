using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgAggregationWithVariation
  /// </summary>
  public partial interface ISdgAggregationWithVariation : ISdgAttribute
  {
    /// <summary>
    /// Gets the descriptor of the SubSdgRef-role.
    /// </summary>
    IARPropertyDescriptor<ISdgClass> SubSdgRef { get; }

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
    /// Gets the descriptor of the Variation-role.
    /// </summary>
    IPrimitiveDescriptor<bool?> Variation { get; }

    /// <summary>
    /// Gets the descriptor of the ValidBindingTimes-role.
    /// </summary>
    IPrimitiveListDescriptor<FullBindingTimeEnum> ValidBindingTimes { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgAggregationWithVariation" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgAggregationWithVariationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.SubSdgRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic SubSdgRef;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.LowerMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic LowerMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.UpperMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.UpperMultiplicityInfinite" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicityInfinite;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.Variation" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Variation;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgAggregationWithVariation.ValidBindingTimes" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic ValidBindingTimes;
  }
}
