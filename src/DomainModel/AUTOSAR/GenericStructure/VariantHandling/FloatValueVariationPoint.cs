using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.FormulaHandling;
using System;
using System.Collections.Generic;
using System.Globalization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
	/// <summary>
	/// Float value valid for given variant(s).
	/// </summary> 
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 209)]
	public class FloatValueVariationPoint : AttributeValueVariationPoint, IFloatValueVariationPoint
	{
		public double? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
		{
			FormulaParser fp = new FormulaParser(this, bindingData);

			errorReport = errorReport ?? new List<RawMessage>();
			if (fp.Parse(errorReport) && fp.Calculate(out double result, errorReport))
				return result;
			return null;
		}
		public ElementCheckResult TrySetValue(double value)
		{
			if (!IsWriteable)
			{
				return CheckIsWriteable();
			}
			StringToContent(value.ToString(NumberFormatInfo.InvariantInfo));
			return ElementCheckResult.Empty;
		}
		/// <summary>
		///  
		///  Creates an instance of the <see cref="FloatValueVariationPoint"/> class and specifies the owner of this object.
		/// </summary>
		///  
		/// <param name="owner">The parent object in which this new object is to be inserted.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public FloatValueVariationPoint(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
				base(owner)
		{
		}
		/// <summary> 
		///  Replicates a source object and inserts it into a new owner based on a specified copy protocol. This method is used for generating copy and move operations.
		/// </summary>
		///  
		/// <param name="source">Object to copy.</param>
		///  
		/// <param name="newOwner">Destination parent object (namespace) for the copy operation.</param>
		///  
		/// <param name="copyProtocol">Object that provides infrastructure for copying object graphs. Based on the copy protocol, ICopyProtocol objects can use the copy protocol to check if the source element has already been copied and return a handle to the already copied element instead of creating a new copy.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected FloatValueVariationPoint(FloatValueVariationPoint source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// Create a new element as a copy of this object.
		/// </summary>
		///  
		/// <param name="newOwner">Destination parent object (namespace) for the duplicate object. Typically, you'll pass Owner.</param>
		///  
		/// <param name="copyProtocol">Enables copying of object graphs in which the source contains object references. Leave out or pass <b>NULL</b> to copy this object only. </param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new FloatValueVariationPoint(this, newOwner, copyProtocol);
		}
	}
	
}
