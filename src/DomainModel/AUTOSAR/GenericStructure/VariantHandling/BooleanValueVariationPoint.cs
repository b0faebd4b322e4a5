using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    [ContextID(101, 100, 159)]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class BooleanValueVariationPoint : AttributeValueVariationPoint, IBooleanValueVariationPoint
    {
        /// <summary>
        /// Calculates the boolean value represented by the formula just like it would be done during release generation, if bindingData is set to null.
        /// </summary>
        /// <param name="bindingData">Additional data that needs to be provide for some releavant operators like `sel`.</param>
        /// <returns>The result of the calculation. If the result is zero this method returns false, in any other case it returns true. In case of an error the method returns null.</returns>
        public bool? CalculatedValue(IList<torneTec.ZalmeRa.Core.RawMessage>? errorReport = null, torneTec.ZalmeRa.DomainModel.VariantBinding.BindingData bindingData = null)
        {
            if (torneTec.ZalmeRa.DomainModel.Caches.BooleanValueVariationPointCache.UseCache && errorReport == null && bindingData == null)
            {
                bool? result;
                if (torneTec.ZalmeRa.DomainModel.Caches.BooleanValueVariationPointCache.TryGetValue(this, out result))
                {
                    return result;
                }

                torneTec.ZalmeRa.DomainModel.Caches.BooleanValueVariationPointCache.Add(this, this.CalculateValue(errorReport, bindingData));
                _ = torneTec.ZalmeRa.DomainModel.Caches.BooleanValueVariationPointCache.TryGetValue(this, out result);
                return result;
            }
            else
            {
                return CalculateValue(errorReport, bindingData);
            }
        }
        private bool? CalculateValue(IList<torneTec.ZalmeRa.Core.RawMessage>? errorReport = null, torneTec.ZalmeRa.DomainModel.VariantBinding.BindingData bindingData = null)
        {
            torneTec.ZalmeRa.DomainModel.FormulaHandling.FormulaParser formulaParser = new(this, bindingData);
            errorReport ??= new List<torneTec.ZalmeRa.Core.RawMessage>();
            if (formulaParser.Parse(errorReport) && formulaParser.Calculate(out double value, errorReport))
            {
                return value != 0;
            }
            return null;
        }

        /// <summary>
        /// Sets the formula to either 'true' or 'false'.
        /// </summary>
        /// <param name="value">The value the formula is going to have after running the method.</param>
        /// <returns>Method always returns SdDomainModel.EntityFoundation.Core.ElementCheckResult.Empty.</returns>
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetValue(bool value)
        {
            StringToContent(value ? "true" : "false");
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Empty;
        }

        [GeneratedCodeAttribute("AR", "")]
        public BooleanValueVariationPoint(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        protected BooleanValueVariationPoint(BooleanValueVariationPoint source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new BooleanValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
