using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR ReferenceBase
  /// </summary>
  public partial interface IReferenceBase : IARObject
  {
    /// <summary>
    /// The label a reference names in its BASE attribute.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabel { get; }

    /// <summary>
    /// Whether this base is used by references without BASE attribute.
    /// </summary>
    IPrimitiveDescriptor<bool?> IsDefault { get; }

    /// <summary>
    /// Whether the base is global.
    /// </summary>
    IPrimitiveDescriptor<bool?> IsGlobal { get; }

    /// <summary>
    /// Whether the base is the owning package.
    /// </summary>
    IPrimitiveDescriptor<bool?> BaseIsThisPackage { get; }

    /// <summary>
    /// The package relative references start at.
    /// </summary>
    IARPropertyDescriptor<IARPackage> PackageRef { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IReferenceBase" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ReferenceBaseStatic
  {
    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IReferenceBase.ShortLabel" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabel;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IReferenceBase.IsDefault" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic IsDefault;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IReferenceBase.IsGlobal" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic IsGlobal;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IReferenceBase.BaseIsThisPackage" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic BaseIsThisPackage;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IReferenceBase.PackageRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic PackageRef;
  }
}
