using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR ARPackage
  /// </summary>
  public partial interface IARPackage : ICollectableElement, ISplitCarrier
  {
    /// <summary>
    /// The reference bases for relative references below this package.
    /// </summary>
    ICreateableListDescriptor<IReferenceBase> ReferenceBases { get; }

    /// <summary>
    /// The packageable elements of this package.
    /// </summary>
    IListDescriptor<IPackageableElement> Elements { get; }

    /// <summary>
    /// The sub-packages of this package.
    /// </summary>
    ICreateableListDescriptor<IARPackage> ArPackages { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IARPackage" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ARPackageStatic
  {
    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IARPackage.ReferenceBases" />-role.
    /// </summary>
    public static IListDescriptorStatic ReferenceBases;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IARPackage.Elements" />-role.
    /// </summary>
    public static IListDescriptorStatic Elements;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IARPackage.ArPackages" />-role.
    /// </summary>
    public static IListDescriptorStatic ArPackages;
  }
}
