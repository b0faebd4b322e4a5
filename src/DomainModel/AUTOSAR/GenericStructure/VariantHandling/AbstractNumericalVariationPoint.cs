using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Globalization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.FormulaHandling;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling{ 
	/// <summary>
	/// This interface extends the entity interface for the entities of type 
	/// AbstractNumericalVariationPoint.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("AR", "17.0.0.1")]
	public partial interface IAbstractNumericalVariationPoint : IAttributeValueVariationPoint{ 
		//no content beside inheritance. see AUTOSAR documentation for the option to abstract one or more levels in the system element hierarchy
	} 
}
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling{ 
	/// <summary>
	/// This is the entity implementation that was generated from the AUTOSAR data model
	/// xml schema file.<br/>
	/// Autosar data model version: 4.6.0
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 146)]
	public abstract class AbstractNumericalVariationPoint : AttributeValueVariationPoint, IAbstractNumericalVariationPoint, ISwSystemconstDependentFormula{ 
		public double? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null) {
			FormulaParser parser = new FormulaParser(this, bindingData);
			if (errorReport == null)
			{
				errorReport = new List<RawMessage>();
			}
			if (parser.Parse(errorReport))
			{
				if (parser.Calculate(out double value, errorReport))
				{
					return value;
				}
			}
			return null;
		}
		public ElementCheckResult TrySetValue(double value) => TrySetReadableContent(value.ToString("R", CultureInfo.InvariantCulture.NumberFormat));
		#region Constructors
		
		[GeneratedCode("AR", "17.0.0.1")]
		public AbstractNumericalVariationPoint(BaseElement owner)
			:base(owner){ 
		} 
		
		[GeneratedCode("AR", "17.0.0.1")]
		protected AbstractNumericalVariationPoint(AbstractNumericalVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			:base((AttributeValueVariationPoint)source, newOwner, copyProtocol){ 
		} 
		#endregion
	} 
}
