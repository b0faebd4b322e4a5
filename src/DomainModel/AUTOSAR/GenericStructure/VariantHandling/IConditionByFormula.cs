using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR ConditionByFormula
  /// </summary>
  public partial interface IConditionByFormula : ISwSystemconstDependentFormula
  {
    /// <summary>
    /// Gets the descriptor of the BindingTime-role.
    /// </summary>
    IPrimitiveDescriptor<BindingTimeEnum> BindingTime { get; }

    /// <summary>
    /// Calculates the condition; <c>null</c> if the calculation fails.
    /// </summary>
    bool? CalculatedValue(IList<RawMessage> errorReport, BindingData bindingData = null);

    /// <summary>
    /// Whether the condition calculates to zero (false if the calculation fails).
    /// </summary>
    bool IsZero();

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IConditionByFormula" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ConditionByFormulaStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IConditionByFormula.BindingTime" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic BindingTime;
  }
}
