using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes
{
  /// <summary>
  /// Marks the elements an XREF may refer to (REFERRABLE-REF).
  /// </summary>
  public interface IReferrableRef : IReferrable
  {
  }
}
