using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData
{
  /// <summary>
  /// Interface for the class AUTOSAR SlOverviewParagraph
  /// </summary>
  public partial interface ISlOverviewParagraph : IMixedContentForOverviewParagraph
  {
  }
}
