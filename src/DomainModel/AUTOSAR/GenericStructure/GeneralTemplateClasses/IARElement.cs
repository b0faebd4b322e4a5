
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR ARElement
  /// </summary>
  public partial interface IARElement : IPackageableElement
  {
  }
}
