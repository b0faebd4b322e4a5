namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using global::System.CodeDom.Compiler;using global::System;using global::System.Collections.Generic;using global::System.Linq;using global::System.Text;using global::System.Xml;using global::System.Xml.Linq;using global::System.Runtime.Serialization;using global::System.Globalization;using global::System.Text.RegularExpressions;using torneTec.ZalmeRa.DomainModel.EntityFoundation;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes; using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;using torneTec.ZalmeRa.DomainModel.InterfaceLayer;using torneTec.ZalmeRa.DomainModel.VariantBinding;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// PRS_CommonStructure_00962
    /// 
    /// Represents the variation point for attribute types of value NumericalValue(float64).
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(101, 100, 145)] // NumericalValueVariationPoint
    public class NumericalValueVariationPoint : AbstractNumericalVariationPoint, INumericalValueVariationPoint
    {
        #region AR constructors
        
        
        [GeneratedCode("AR", "")]
        public NumericalValueVariationPoint(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected NumericalValueVariationPoint(NumericalValueVariationPoint source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion



        #region AR CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new NumericalValueVariationPoint(this, newOwner, copyProtocol);
        }

        #endregion // AR CreateElementForCopy
	} // class NumericalValueVariationPoint
} // namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
