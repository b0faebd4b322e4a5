using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation
{
  /// <summary>
  /// Interface for the class AUTOSAR Annotation
  /// </summary>
  public partial interface IAnnotation : IGeneralAnnotation
  {
  }
}
