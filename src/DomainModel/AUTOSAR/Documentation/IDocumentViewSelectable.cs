using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation
{
  /// <summary>
  /// Mixin of the elements that carry the SI and VIEW attributes.
  /// </summary>
  public interface IDocumentViewSelectable : IARObject
  {
  }
}
