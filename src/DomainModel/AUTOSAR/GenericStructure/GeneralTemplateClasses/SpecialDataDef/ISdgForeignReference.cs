using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgForeignReference
  /// </summary>
  public partial interface ISdgForeignReference : ISdgAbstractForeignReference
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
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgForeignReference" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgForeignReferenceStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgForeignReference.LowerMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic LowerMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgForeignReference.UpperMultiplicity" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicity;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgForeignReference.UpperMultiplicityInfinite" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic UpperMultiplicityInfinite;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgForeignReference.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;
  }
}
