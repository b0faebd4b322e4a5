using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR XrefTarget
  /// </summary>
  public partial interface IXrefTarget : ISingleLanguageReferrable
  {
  }
}
