namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using global::System.CodeDom.Compiler;using global::System;using global::System.Collections.Generic;using global::System.Linq;using global::System.Text;using global::System.Xml;using global::System.Xml.Linq;using global::System.Runtime.Serialization;using global::System.Globalization;using global::System.Text.RegularExpressions;using torneTec.ZalmeRa.DomainModel.EntityFoundation;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes; using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;using torneTec.ZalmeRa.DomainModel.InterfaceLayer;using torneTec.ZalmeRa.DomainModel.VariantBinding;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// PRS_CommonStructure_00973
    /// 
    /// Represents a limit value VariationPoint using expression language.
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(101, 100, 935)] // LimitValueVariationPoint
    public class LimitValueVariationPoint : AbstractNumericalVariationPoint, ILimitValueVariationPoint
    {
        #region AR predefined descriptors member variables
        
        /// <summary>
        /// the reference instance of the <see cref="IntervalType"/> property descriptor. 
        /// </summary>
        [GeneratedCode("AR", ""), global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<IntervalTypeEnum> intervalTypeDescriptor;
        #endregion // AR predefined descriptors member variables
                                                


        #region AR constructors
        
        
        [GeneratedCode("AR", "")]
        public LimitValueVariationPoint(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected LimitValueVariationPoint(LimitValueVariationPoint source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion



        #region AR predefined descriptors


        /// <summary>
        /// PRS_CommonStructure_00971
        /// 
        /// Descriptor for <see cref="IntervalType"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<IntervalTypeEnum> IntervalType
        {
            get
            {
                intervalTypeDescriptor = intervalTypeDescriptor ?? new PrimitiveDescriptor<IntervalTypeEnum>();
                if (!intervalTypeDescriptor.IsInitialized)
                {
                    intervalTypeDescriptor.Initialize(this, IntervalTypeStatic, true, false);
                }
                return intervalTypeDescriptor;
            }
        }
        
        /// <summary>
        /// the static descriptor instance of the <see cref="IntervalType"/> property descriptor. 
        /// </summary>
        [GeneratedCode("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic IntervalTypeStatic
        {
            get
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ret = LimitValueVariationPointStatic.IntervalType;
                if(ret == null)
                {
                    ret = new PrimitiveDescriptorStatic("IntervalType");
                    LimitValueVariationPointStatic.IntervalType = ret;
                }
                return ret;
            }
        }

        #endregion

        #region AR CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new LimitValueVariationPoint(this, newOwner, copyProtocol);
        }

        #endregion // AR CreateElementForCopy


        #region AR ReadFromXml

        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node,ref atElement, protocol, clearNonSplits);

            XAttribute xmlAttribute;
            if ((xmlAttribute = node.Attribute("INTERVAL-TYPE")) != null)
            {
                switch (xmlAttribute.Value)
            {
                    case "CLOSED": this.IntervalType.Set(IntervalTypeEnum.Closed); break;
                    case "OPEN": this.IntervalType.Set(IntervalTypeEnum.Open); break;
                    default: break;
                }
            }
            else if (clearNonSplits)
            {
                this.IntervalType.Set(IntervalTypeEnum.Unspecified);
            }
        }

        #endregion // AR ReadFromXml

        #region AR WriteToXml

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            switch (this.IntervalType.Value)
            {
                case IntervalTypeEnum.Closed: writer.WriteAttributeString("INTERVAL-TYPE", "CLOSED"); break;
                case IntervalTypeEnum.Open: writer.WriteAttributeString("INTERVAL-TYPE", "OPEN"); break;
                case IntervalTypeEnum.Unspecified:
                default: break;
            }
        }

        #endregion // AR WriteToXml

        #region AR NonSplit handling

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.IntervalType))
            {
                this.IntervalType.Set(IntervalTypeEnum.Unspecified);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("INTERVAL-TYPE"))
            {   
                if (node.Attribute("INTERVAL-TYPE") != null)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.IntervalType))
            {   
                if ((UInt32)this.IntervalType.Value != (UInt32)IntervalTypeEnum.Unspecified)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion // AR NonSplit handling
	} // class LimitValueVariationPoint
} // namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
