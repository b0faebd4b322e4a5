using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  /// <summary>
  /// Interface for the class AUTOSAR CompositeValueSpecification
  /// </summary>
  public partial interface ICompositeValueSpecification : IValueSpecification
  {
  }
}
