using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR PositiveIntegerValueVariationPoint
  /// </summary>
  public partial interface IPositiveIntegerValueVariationPoint : IAttributeValueVariationPoint
  {
    /// <summary>
    /// Calculates the value; <c>null</c> if the calculation fails or exceeds the range.
    /// </summary>
    uint? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);

    /// <summary>
    /// Sets the formula to the given value.
    /// </summary>
    ElementCheckResult TrySetValue(uint value);

  }
}
