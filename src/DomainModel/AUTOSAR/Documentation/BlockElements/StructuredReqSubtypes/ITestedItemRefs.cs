using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.StructuredReqSubtypes
{
  /// <summary>
  /// Marks the elements a TESTED-ITEM-REF of a StructuredReq may refer to.
  /// </summary>
  public interface ITestedItemRefs : IReferrable
  {
  }
}
