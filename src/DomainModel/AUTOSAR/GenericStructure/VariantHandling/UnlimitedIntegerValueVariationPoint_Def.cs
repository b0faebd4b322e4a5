using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.FormulaHandling;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR UnlimitedIntegerValueVariationPoint
  /// </summary>
  public partial interface IUnlimitedIntegerValueVariationPoint : IAttributeValueVariationPoint, ISwSystemconstDependentFormula
  {
    /// <summary>
    /// The result of the evaluation of this formula or <c>NULL</c> to indicate a failed evaluation.
    /// </summary>
    /// <param name="errorReport">A target list to add error messages from parsing and calculation to or <c>NULL</c> to omit the error messages.</param>
    /// <param name="bindingData">An object containing dedicated binding values to be considered during calculation or <c>NULL</c> to not consider binding values.</param>
    long? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);

    /// <summary>
    /// Sets the value.
    /// Implicitly sets <see cref="AbstractStructure.AutosarFormula.AttributeValueVariationPoint.Formula">AttributeValueVariationPoint.Formula</see>
    /// </summary>
    /// <param name="value">The value of the property to be set.</param>
    /// <returns>A result object, indicating success or errors</returns>
    ElementCheckResult TrySetValue(long value);

  }

  /// <summary>
  /// AUTOSAR UnlimitedIntegerValueVariationPoint
  /// </summary>
  [System.Runtime.Serialization.DataContract(IsReference = true)]
  [ContextID(101, 100, 211)]
  public class UnlimitedIntegerValueVariationPoint : AttributeValueVariationPoint, IUnlimitedIntegerValueVariationPoint
  {
    #region Constructors
    /// <exclude/>
    /// <summary>
    /// Initializes a new instance of the <see cref="UnlimitedIntegerValueVariationPoint" />-class.
    /// </summary>
    [GeneratedCode("AR", "")]
    public UnlimitedIntegerValueVariationPoint(BaseElement owner) : base(owner) { }

    /// <exclude/>
    /// <summary>
    /// Initializes a new instance of the <see cref="UnlimitedIntegerValueVariationPoint" />-class as a copy of the given <paramref name="source"/>.
    /// </summary>
    /// <param name="source">The source to copy from.</param>
    /// <param name="newOwner">The new owner of the created instance.</param>
    /// <param name="copyProtocol">Contains all already copied elements in order to copy references correctly.</param>
    [GeneratedCode("AR", "")]
    protected UnlimitedIntegerValueVariationPoint(UnlimitedIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

    #endregion
    /// <summary>
    /// The result of the evaluation of this formula or <c>NULL</c> to indicate a failed evaluation.
    /// </summary>
    /// <param name="errorReport">A target list to add error messages from parsing and calculation to or <c>NULL</c> to omit the error messages.</param>
    /// <param name="bindingData">An object containing dedicated binding values to be considered during calculation or <c>NULL</c> to not consider binding values.</param>
    public long? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
    {
      FormulaParser formulaParser = new FormulaParser(this, bindingData);
      errorReport ??= [];
      if (
        formulaParser.Parse(errorReport)
        && formulaParser.Calculate(out decimal result, errorReport))
      {
        if (result > (decimal)long.MaxValue || result < (decimal)long.MinValue)
        {
          errorReport.Add(EntityFoundationMessages.ResultExceedsIntegerMessage(this, result.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }
        else
        {
          return (long)result;
        }
      }
      return null;
    }

    /// <summary>
    /// Sets the value.
    /// </summary>
    /// <param name="value">The value of the property to be set.</param>
    /// <returns>A result object, indicating success or errors</returns>
    public ElementCheckResult TrySetValue(long value)
    {
      StringToContent(value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      return ElementCheckResult.Empty;
    }

    /// <exclude />
    /// <summary>
    /// Calculates the AttributeValue of this VariationPoint. Adds raw messages to the given errorReport and return true if calculation was successful.
    /// </summary>
    public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null) => CalculatedValue(errorReport, bindingData).HasValue;

    /// <exclude/>
    /// <summary>
    /// Copies the current <see cref="UnlimitedIntegerValueVariationPoint" /> by creating a new instance of a derived type.
    /// </summary>
    /// <param name="newOwner">The new owner of the created instance.</param>
    /// <param name="copyProtocol">Contains all already copied elements in order to copy references correctly.</param>
    /// <returns>The copy result.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new UnlimitedIntegerValueVariationPoint(this, newOwner, copyProtocol);
    }
  }
}
