using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
  /// <summary>
  /// Interface for the class AUTOSAR EnumerationMappingTable
  /// </summary>
  public partial interface IEnumerationMappingTable : IPackageableElement
  {
    /// <summary>
    /// Gets the descriptor of the Entrys-role.
    /// </summary>
    ICreateableListDescriptor<IEnumerationMappingEntry> Entrys { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IEnumerationMappingTable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class EnumerationMappingTableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IEnumerationMappingTable.Entrys" />-role.
    /// </summary>
    public static IListDescriptorStatic Entrys;
  }
}
