namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using global::System.CodeDom.Compiler;using global::System;using global::System.Collections.Generic;using global::System.Linq;using global::System.Text;using global::System.Xml;using global::System.Xml.Linq;using global::System.Runtime.Serialization;using global::System.Globalization;using global::System.Text.RegularExpressions;using torneTec.ZalmeRa.DomainModel.EntityFoundation;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes; using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;using torneTec.ZalmeRa.DomainModel.InterfaceLayer;using torneTec.ZalmeRa.DomainModel.VariantBinding;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// PRS_CommonStructure_00917
    /// 
    /// This element can be used to define a PostBuildVariant by means of the matching criterion with a specific value.
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(101, 100, 215)] // PostBuildVariantCondition
    public class PostBuildVariantCondition : ARObject, IPostBuildVariantCondition
    {
        #region AR predefined descriptors member variables
        
        /// <summary>
        /// the reference instance of the <see cref="MatchingCriterionRef"/> property descriptor. 
        /// </summary>
        [GeneratedCode("AR", ""), global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IPostBuildVariantCriterion> matchingCriterionRefDescriptor;

        /// <summary>
        /// the reference instance of the <see cref="Value"/> property descriptor. 
        /// </summary>
        [GeneratedCode("AR", ""), global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint> valueDescriptor;
        #endregion // AR predefined descriptors member variables
                                                


        #region AR constructors
        
        
        [GeneratedCode("AR", "")]
        public PostBuildVariantCondition(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PostBuildVariantCondition(PostBuildVariantCondition source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion



        #region AR predefined descriptors


        /// <summary>
        /// PRS_CommonStructure_00919
        /// 
        /// Descriptor for <see cref="MatchingCriterionRef"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<IPostBuildVariantCriterion> MatchingCriterionRef
        {
            get
            {
                this.matchingCriterionRefDescriptor = this.matchingCriterionRefDescriptor ?? new ARPropertyDescriptor<IPostBuildVariantCriterion>();
                if (!this.matchingCriterionRefDescriptor.IsInitialized)
                {
                    this.matchingCriterionRefDescriptor.Initialize(this, MatchingCriterionRefStatic, true, true, false, false);
                }
                return this.matchingCriterionRefDescriptor;
            }
        }
        
        /// <summary>
        /// the static descriptor instance of the <see cref="MatchingCriterionRef"/> property descriptor. 
        /// </summary>
        [GeneratedCode("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MatchingCriterionRefStatic
        {
            get
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ret = PostBuildVariantConditionStatic.MatchingCriterionRef;
                if(ret == null)
                {
                    ret = new PropertyDescriptorStatic("MatchingCriterionRef");
                    PostBuildVariantConditionStatic.MatchingCriterionRef = ret;
                }
                return ret;
            }
        }
        
        /// <summary>
        /// PRS_CommonStructure_00921
        /// 
        /// Descriptor for <see cref="Value"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value
        {
            get
            {
                this.valueDescriptor = this.valueDescriptor ?? new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>();
                if (!this.valueDescriptor.IsInitialized)
                {
                    this.valueDescriptor.Initialize(this, ValueStatic, () => new IntegerValueVariationPoint(this), true, true);
                }
                return this.valueDescriptor;
            }
        }
        
        /// <summary>
        /// the static descriptor instance of the <see cref="Value"/> property descriptor. 
        /// </summary>
        [GeneratedCode("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ValueStatic
        {
            get
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ret = PostBuildVariantConditionStatic.Value;
                if(ret == null)
                {
                    ret = new PropertyDescriptorStatic("Value");
                    PostBuildVariantConditionStatic.Value = ret;
                }
                return ret;
            }
        }

        #endregion

        #region AR CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new PostBuildVariantCondition(this, newOwner, copyProtocol);
        }

        #endregion // AR CreateElementForCopy


        #region AR ReadFromXml

        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node,ref atElement, protocol, clearNonSplits);

            XElement xmlElement;
            if ((xmlElement = node.Element(node.Name.Namespace + "MATCHING-CRITERION-REF")) != null)
            {
                string dest, baseName; UInt32? index; string blueprintValue;
                this.MatchingCriterionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xmlElement, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && this.MatchingCriterionRef.Value != null)
            {
                this.MatchingCriterionRef.Clear();
            }
            if ((xmlElement = node.Element(node.Name.Namespace + "VALUE")) != null)
            {
                if (this.Value.Value == null)
                {
                    this.Value.SetNew(false);
                }
                ((ARObject)(object)this.Value.Value).ReadFromXml(xmlElement,ref atElement, protocol);
            }
            else if (clearNonSplits && this.Value.Value != null)
            {
                this.Value.Clear();
            }
        }

        #endregion // AR ReadFromXml

        #region AR WriteToXml

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!String.IsNullOrEmpty(this.MatchingCriterionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.MatchingCriterionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.MatchingCriterionRef.AUTOSARReference, "MATCHING-CRITERION-REF");
                }
            }
            if (this.Value.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Value)))
                {
                    writer.WriteStartElement("VALUE");
                    this.Value.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion // AR WriteToXml

        #region AR NonSplit handling

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.MatchingCriterionRef))
            {
                this.MatchingCriterionRef.Clear();
            }
            if (!splitKeyList.Contains(this.Value))
            {
                this.Value.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("MATCHING-CRITERION-REF"))
            {   
                if (node.Element(node.Name.Namespace + "MATCHING-CRITERION-REF") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("VALUE"))
            {   
                if (node.Element(node.Name.Namespace + "VALUE") != null)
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

            if (!splitKeyList.Contains(this.MatchingCriterionRef) && this.MatchingCriterionRef.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Value) && this.Value.Value != null)
            {
                return true;
            }

            return false;
        }

        #endregion // AR NonSplit handling
	} // class PostBuildVariantCondition
} // namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
