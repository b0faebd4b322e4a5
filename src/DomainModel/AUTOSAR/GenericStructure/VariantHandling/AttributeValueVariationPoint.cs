using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    [ContextID(101, 100, 147)]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public abstract class AttributeValueVariationPoint : SwSystemconstDependentFormula, IAttributeValueVariationPoint
    {
        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<BindingTimeEnum> bindingTimeDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> blueprintValueDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> sdDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;
        
        public override BindingTimeEnum GetBindingTime()
        {
            return BindingTime.Value;
        }

        [GeneratedCodeAttribute("AR", "")]
        public AttributeValueVariationPoint(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        protected AttributeValueVariationPoint(AttributeValueVariationPoint source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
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
                var value = AttributeValueVariationPointStatic.BindingTime;
                if (value == null)
                {
                    value = new PrimitiveDescriptorStatic("BindingTime");
                    AttributeValueVariationPointStatic.BindingTime = value;
                }
                return value;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> BlueprintValue
        {
            get
            {
                blueprintValueDescriptor = blueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!blueprintValueDescriptor.IsInitialized)
                {
                    blueprintValueDescriptor.Initialize(this, BlueprintValueStatic, true);
                }
                return blueprintValueDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BlueprintValueStatic
        {
            get
            {
                var value = AttributeValueVariationPointStatic.BlueprintValue;
                if (value == null)
                {
                    value = new PrimitiveDescriptorStatic("BlueprintValue");
                    AttributeValueVariationPointStatic.BlueprintValue = value;
                }
                return value;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Sd
        {
            get
            {
                sdDescriptor = sdDescriptor ?? new PrimitiveDescriptor<string>();
                if (!sdDescriptor.IsInitialized)
                {
                    sdDescriptor.Initialize(this, SdStatic, true);
                }
                return sdDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SdStatic
        {
            get
            {
                var value = AttributeValueVariationPointStatic.Sd;
                if (value == null)
                {
                    value = new PrimitiveDescriptorStatic("Sd");
                    AttributeValueVariationPointStatic.Sd = value;
                }
                return value;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortLabelDescriptor.IsInitialized)
                {
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false,
                        (string value) => torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?") 
                        & torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.cIdentifierMaximumLength));
                }
                return shortLabelDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ShortLabelStatic
        {
            get
            {
                var value = AttributeValueVariationPointStatic.ShortLabel;
                if (value == null)
                {
                    value = new PrimitiveDescriptorStatic("ShortLabel");
                    AttributeValueVariationPointStatic.ShortLabel = value;
                }
                return value;
            }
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
                            break;
                        }
                    case ("LINK-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.LinkTime);
                            break;
                        }
                    case ("PRE-COMPILE-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.PreCompileTime);
                            break;
                        }
                    case ("SYSTEM-DESIGN-TIME"):
                        {
                            BindingTime.Set(BindingTimeEnum.SystemDesignTime);
                            break;
                        }
                }
            }
            else if (clearNonSplits)
            {
                BindingTime.Set(BindingTimeEnum.Unknown);
            }

            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                BlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                BlueprintValue.Set(null);
            }

            if ((attribute = node.Attribute("SD")) != null)
            {
                Sd.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                Sd.Set(null);
            }

            if ((attribute = node.Attribute("SHORT-LABEL")) != null)
            {
                ShortLabel.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                ShortLabel.Set(null);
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
                        break;
                    }
                case BindingTimeEnum.LinkTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "LINK-TIME");
                        break;
                    }
                case BindingTimeEnum.PreCompileTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "PRE-COMPILE-TIME");
                        break;
                    }
                case BindingTimeEnum.SystemDesignTime:
                    {
                        writer.WriteAttributeString("BINDING-TIME", "SYSTEM-DESIGN-TIME");
                        break;
                    }
            }
            if (!string.IsNullOrEmpty(this.BlueprintValue.Value))
            {
                writer.WriteAttributeString("BLUEPRINT-VALUE", this.BlueprintValue.Value);
            }
            if (!string.IsNullOrEmpty(this.Sd.Value))
            {
                writer.WriteAttributeString("SD", this.Sd.Value);
            }
            if (!string.IsNullOrEmpty(this.ShortLabel.Value))
            {
                writer.WriteAttributeString("SHORT-LABEL", this.ShortLabel.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BindingTime))
            {
                BindingTime.Set(BindingTimeEnum.Unknown);
            }
            if (!splitKeyList.Contains(BlueprintValue))
            {
                BlueprintValue.Set(null);
            }
            if (!splitKeyList.Contains(Sd))
            {
                Sd.Set(null);
            }
            if (!splitKeyList.Contains(ShortLabel))
            {
                ShortLabel.Set(null);
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("BINDING-TIME") && node.Attribute("BINDING-TIME") != null 
                || !splitKeyList.Contains("BLUEPRINT-VALUE") && node.Attribute("BLUEPRINT-VALUE") != null 
                || !splitKeyList.Contains("SD") && node.Attribute("SD") != null 
                || !splitKeyList.Contains("SHORT-LABEL") && node.Attribute("SHORT-LABEL") != null)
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
            if (!splitKeyList.Contains(BindingTime) && BindingTime.Value != BindingTimeEnum.Unknown 
                || !splitKeyList.Contains(BlueprintValue) && BlueprintValue.Value != null 
                || !splitKeyList.Contains(Sd) && Sd.Value != null 
                || !splitKeyList.Contains(ShortLabel) && ShortLabel.Value != null)
            {
                return true;
            }
            return false;
        }
    }
}
