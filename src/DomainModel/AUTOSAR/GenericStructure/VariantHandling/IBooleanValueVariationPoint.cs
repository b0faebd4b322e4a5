using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR BooleanValueVariationPoint
  /// </summary>
  public partial interface IBooleanValueVariationPoint : IAttributeValueVariationPoint
  {
    /// <summary>
    /// Calculates the value; <c>null</c> if the calculation fails.
    /// </summary>
    bool? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);

    /// <summary>
    /// Sets the formula to <c>true</c> or <c>false</c>.
    /// </summary>
    ElementCheckResult TrySetValue(bool value);

  }
}
