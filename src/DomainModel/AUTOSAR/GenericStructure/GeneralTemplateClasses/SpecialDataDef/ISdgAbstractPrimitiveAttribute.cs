using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgAbstractPrimitiveAttribute
  /// </summary>
  public partial interface ISdgAbstractPrimitiveAttribute : ISdgAttribute
  {
  }
}
