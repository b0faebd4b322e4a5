using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MixedContentForPlainText
  /// </summary>
  public partial interface IMixedContentForPlainText : IWhitespaceControlled
  {
  }
}
