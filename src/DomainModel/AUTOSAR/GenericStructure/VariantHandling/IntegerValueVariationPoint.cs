namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.ZalmeRa.DomainModel.FormulaHandling;
    using torneTec.ZalmeRa.Core;
    using global::System.CodeDom.Compiler;using global::System;using global::System.Collections.Generic;using global::System.Linq;using global::System.Text;using global::System.Xml;using global::System.Xml.Linq;using global::System.Runtime.Serialization;using global::System.Globalization;using global::System.Text.RegularExpressions;using torneTec.ZalmeRa.DomainModel.EntityFoundation;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes; using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;using torneTec.ZalmeRa.DomainModel.InterfaceLayer;using torneTec.ZalmeRa.DomainModel.VariantBinding;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// PRS_CommonStructure_00957
    /// 
    /// Represents the variation point for attribute types of value IntegerValue(64 Bit).
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(101, 100, 210)] // IntegerValueVariationPoint
    public class IntegerValueVariationPoint : AttributeValueVariationPoint, IIntegerValueVariationPoint
    {
        /// <summary>
        /// Calculates the value of this formula using the current system constant value settings if they match, otherwise using the default system constant values.
        /// </summary>
        /// <param name="errorReport">Error messages during parsing and calculation.</param>
        /// <param name="bindingData">enables handling of post-build variants</param>
        /// <returns>value of formula if successful; <see langword="null"/> if failed.</returns>
        public int? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            FormulaParser formulaParser = new FormulaParser(this, bindingData);
            if (errorReport == null)
            {
                errorReport = new List<RawMessage>();
            }
            Decimal result;
            if (formulaParser.Parse(errorReport) && formulaParser.Calculate(out result, errorReport))
            {
                if (result > Int32.MaxValue || result < Int32.MinValue)
                {
                    errorReport.Add(torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages.EntityFoundationMessages.ResultExceedsInt32ModMessage(this, result.ToString(CultureInfo.InvariantCulture)));
                }
                else
                {
                    return (int)result;
                }
            }
            return null;
        }

        ///<inheritdoc cref="IIntegerValueVariationPoint.TrySetValue" />
        public ElementCheckResult TrySetValue(int value)
        {
            return TrySetReadableContent(value.ToString(NumberFormatInfo.InvariantInfo));
        }

        /// <summary>
        /// Checks the possibility to calculate the formula, without calculating it.
        /// </summary>
        /// <param name="errorReport">Error messages during parsing and checks.</param>
        /// <param name="bindingData">enables handling of post-build variants</param>
        /// <returns><see langword="true"/> if calculation possible; <see langword="false"/> if not.</returns>
        /// <inheritdoc />
        public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
        {
            return CalculatedValue(errorReport, bindingData).HasValue;
        } // CheckCalculate


        #region AR constructors
        
        
        [GeneratedCode("AR", "")]
        public IntegerValueVariationPoint(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected IntegerValueVariationPoint(IntegerValueVariationPoint source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion



        #region AR CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new IntegerValueVariationPoint(this, newOwner, copyProtocol);
        }

        #endregion // AR CreateElementForCopy
	} // class IntegerValueVariationPoint
} // namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
