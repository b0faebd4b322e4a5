using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraphSubtypes
{
  /// <summary>
  /// Marks the elements an inline TRACE-REF may refer to.
  /// </summary>
  public interface ITraceRef : IReferrable
  {
  }
}
