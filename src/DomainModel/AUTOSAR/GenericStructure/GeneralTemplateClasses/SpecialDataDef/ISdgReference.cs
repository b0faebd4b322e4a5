using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgReference
  /// </summary>
  public partial interface ISdgReference : ISdgAttribute
  {
    /// <summary>
    /// Gets the descriptor of the DestSdgRef-role.
    /// </summary>
    IARPropertyDescriptor<ISdgClass> DestSdgRef { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgReference" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgReferenceStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgReference.DestSdgRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic DestSdgRef;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgReference.LowerMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic LowerMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgReference.UpperMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgReference.UpperMultiplicityInfinite" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicityInfinite;
  }
}
