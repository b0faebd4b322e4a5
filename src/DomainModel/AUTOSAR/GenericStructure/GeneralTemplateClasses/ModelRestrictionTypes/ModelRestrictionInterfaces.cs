using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes
{
  /// <summary>
  /// An element of a special data definition that carries a GID.
  /// </summary>
  public interface ISdgElementWithGid
  {
    /// <summary>
    /// Gets the descriptor of the Gid-role.
    /// </summary>
    IPrimitiveDescriptor<string> Gid { get; }
  }

  /// <summary>
  /// Restricts the multiplicity of an element.
  /// </summary>
  public interface IAbstractMultiplicityRestriction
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
  }

  /// <summary>
  /// Restricts the value of a primitive element.
  /// </summary>
  public interface IAbstractValueRestriction
  {
    /// <summary>
    /// Gets the descriptor of the Max-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Max { get; }

    /// <summary>
    /// Gets the descriptor of the MaxIntervalType-role.
    /// </summary>
    IPrimitiveDescriptor<IntervalTypeEnum> MaxIntervalType { get; }

    /// <summary>
    /// Gets the descriptor of the MaxLength-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> MaxLength { get; }

    /// <summary>
    /// Gets the descriptor of the Min-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Min { get; }

    /// <summary>
    /// Gets the descriptor of the MinIntervalType-role.
    /// </summary>
    IPrimitiveDescriptor<IntervalTypeEnum> MinIntervalType { get; }

    /// <summary>
    /// Gets the descriptor of the MinLength-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> MinLength { get; }

    /// <summary>
    /// Gets the descriptor of the Pattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> Pattern { get; }
  }
}
