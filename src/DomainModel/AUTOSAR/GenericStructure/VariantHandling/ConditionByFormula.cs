using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    [ContextID(101, 100, 140)]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ConditionByFormula : SwSystemconstDependentFormula, IConditionByFormula
    {
        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<BindingTimeEnum> bindingTimeDescriptor;

        /// <summary>
        /// Calculates the boolean value represented by the formula just like it would be done during release generation, if bindingData is set to null.
        /// </summary>
        /// <param name="bindingData">Additional data that needs to be provide for some releavant operators like `sel`</param>
        /// <returns>The result of the calculation. If the result is zero this method returns false, in any other case it returns true. In case of an error the method returns null.</returns>
        public bool? CalculatedValue(IList<torneTec.ZalmeRa.Core.RawMessage> errorReport, torneTec.ZalmeRa.DomainModel.VariantBinding.BindingData bindingData = null)
        {
            torneTec.ZalmeRa.DomainModel.FormulaHandling.FormulaParser formulaParser = new (this, bindingData);
            if (formulaParser.Parse(errorReport) && formulaParser.Calculate(out double value, errorReport))
            {
                return value != 0;
            }
            return null;
        }

        public bool IsZero()
        {
            return CalculatedValue(new List<torneTec.ZalmeRa.Core.RawMessage>()) == false;
        }

        public override BindingTimeEnum GetBindingTime()
        {
            return BindingTime.Value;
        }

        [GeneratedCodeAttribute("AR", "")]
        public ConditionByFormula(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        protected ConditionByFormula(ConditionByFormula source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<BindingTimeEnum> BindingTime
        {
            get
            {
                bindingTimeDescriptor = bindingTimeDescriptor ?? new PrimitiveDescriptor<BindingTimeEnum>();
                if (!bindingTimeDescriptor.IsInitialized)
                {
                    bindingTimeDescriptor.Initialize(this, BindingTimeStatic, true);
                }
                return bindingTimeDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BindingTimeStatic
        {
            get
            {
                var value = ConditionByFormulaStatic.BindingTime;
                if (value == null)
                {
                    value = new PrimitiveDescriptorStatic("BindingTime");
                    ConditionByFormulaStatic.BindingTime = value;
                }
                return value;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new ConditionByFormula(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XAttribute? attribute;
            if ((attribute = node.Attribute("BINDING-TIME")) != null)
            {
                switch (attribute.Value)
                {
                    case ("CODE-GENERATION-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.CodeGenerationTime);
                            return;
                        }
                    case ("LINK-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.LinkTime);
                            return;
                        }
                    case ("PRE-COMPILE-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.PreCompileTime);
                            return;
                        }
                    case ("SYSTEM-DESIGN-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.SystemDesignTime);
                            return;
                        }
                }
            }
            else if (clearNonSplits)
            {
                BindingTime.Set(BindingTimeEnum.Unknown);
            }
        }

        [GeneratedCodeAttribute("ARXML", "")]
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            switch (BindingTime.Value)
            {
                case BindingTimeEnum.CodeGenerationTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "CODE-GENERATION-TIME");
                        return;
                    }
                case BindingTimeEnum.LinkTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "LINK-TIME");
                        return;
                    }
                case BindingTimeEnum.PreCompileTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "PRE-COMPILE-TIME");
                        return;
                    }
                case BindingTimeEnum.SystemDesignTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "SYSTEM-DESIGN-TIME");
                        return;
                    }
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BindingTime))
            {
                BindingTime.Set(BindingTimeEnum.Unknown);
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("BINDING-TIME") && node.Attribute("BINDING-TIME") != null)
            {
                return true;
            }
            return false;
        }

        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(BindingTime) && BindingTime.Value != BindingTimeEnum.Unknown)
            {
                return true;
            }
            return false;
        }
    }
}
