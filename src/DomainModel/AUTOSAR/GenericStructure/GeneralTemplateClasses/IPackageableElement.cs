using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR PackageableElement
  /// </summary>
  public partial interface IPackageableElement : ICollectableElement
  {
    /// <summary>
    /// Gets the descriptor of the ImportExportFileRefs-role.
    /// </summary>
    IReadOnlyListDescriptor<IImportExportFile> ImportExportFileRefs { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPackageableElement" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PackageableElementStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPackageableElement.ImportExportFileRefs" />-role.
    /// </summary>
    public static IReadOnlyListDescriptorStatic ImportExportFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IPackageableElement.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;
  }
}
