using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes
{
  /// <summary>
  /// Marks the elements the IDENTIFIABLE-REF of a DocumentationContext may refer to.
  /// </summary>
  public interface IIdentifiableRef : IReferrable
  {
  }
}
