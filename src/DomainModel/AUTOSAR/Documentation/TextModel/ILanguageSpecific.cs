using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Mixin of the elements that carry a language (L attribute).
  /// </summary>
  public interface ILanguageSpecific : IARObject
  {
  }
}
