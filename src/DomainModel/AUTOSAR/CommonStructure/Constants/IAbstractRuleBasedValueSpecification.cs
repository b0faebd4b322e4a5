using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  /// <summary>
  /// Interface for the class AUTOSAR AbstractRuleBasedValueSpecification
  /// </summary>
  public partial interface IAbstractRuleBasedValueSpecification : IValueSpecification
  {
  }
}
