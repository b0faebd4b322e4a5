using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation
{
  /// <summary>
  /// Mixin of the elements that carry the BREAK and KEEP-WITH-PREVIOUS attributes.
  /// </summary>
  public interface IPaginateable : IARObject
  {
  }
}
