using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
  /// <summary>
  /// Interface for the class AUTOSAR FormulaExpression
  /// </summary>
  public partial interface IFormulaExpression : IARObject
  {
    /// <summary>
    /// Checks whether the formula can be calculated; messages are appended to <paramref name="errorReport"/>.
    /// </summary>
    bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = default);

    /// <summary>
    /// The formula as plain text.
    /// </summary>
    string ReadableContent();

    /// <summary>
    /// Replaces the formula by the given text.
    /// </summary>
    ElementCheckResult TrySetReadableContent(string value);

    /// <summary>
    /// Checks whether the formula can be calculated.
    /// </summary>
    ElementCheckResult CheckCalculate(BindingData bindingData = default);
  }
}
