namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
    #region Using Directives

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using System.Globalization;

    #endregion

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 985)]
    public class SdgPrimitiveAttribute 
        : SdgAbstractPrimitiveAttribute
        , ISdgPrimitiveAttribute, ISdgElementWithGid
        , IAbstractMultiplicityRestriction
        , IAbstractValueRestriction
        
    {

        #region Data Members

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> lowerMultiplicityDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> upperMultiplicityDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> upperMultiplicityInfiniteDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> gidDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<IntervalTypeEnum> maxIntervalTypeDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<IntervalTypeEnum> minIntervalTypeDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> maxDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> maxLengthDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> minDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> minLengthDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> patternDescriptor;

        #endregion

        #region Constructors
        [GeneratedCode("AR", "")]
        public SdgPrimitiveAttribute(BaseElement owner)
            : this(owner.CreateNewDefaultName(DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SdgPrimitiveAttribute";
            }
        }
		
        [GeneratedCode("AR", "")]
        public SdgPrimitiveAttribute(String name, BaseElement owner)
        : base(name, owner)
        {
            
        }

        [GeneratedCode("AR", "")]
        protected SdgPrimitiveAttribute(SdgPrimitiveAttribute source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
        {
            
        }
        #endregion

        #region Properties

        #region ISdgPrimitiveAttribute Members

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> LowerMultiplicity
        {
            get
            {
                this.lowerMultiplicityDescriptor = this.lowerMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.lowerMultiplicityDescriptor.IsInitialized)
                {
                    this.lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic);
                }
                return this.lowerMultiplicityDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LowerMultiplicityStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.LowerMultiplicity;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("LowerMultiplicity");
                    SdgPrimitiveAttributeStatic.LowerMultiplicity = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> UpperMultiplicity
        {
            get
            {
                this.upperMultiplicityDescriptor = this.upperMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.upperMultiplicityDescriptor.IsInitialized)
                {
                    this.upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic);
                }
                return this.upperMultiplicityDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpperMultiplicityStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.UpperMultiplicity;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("UpperMultiplicity");
                    SdgPrimitiveAttributeStatic.UpperMultiplicity = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> UpperMultiplicityInfinite
        {
            get
            {
                this.upperMultiplicityInfiniteDescriptor = this.upperMultiplicityInfiniteDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!this.upperMultiplicityInfiniteDescriptor.IsInitialized)
                {
                    this.upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic);
                }
                return this.upperMultiplicityInfiniteDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpperMultiplicityInfiniteStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.UpperMultiplicityInfinite;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("UpperMultiplicityInfinite");
                    SdgPrimitiveAttributeStatic.UpperMultiplicityInfinite = returnValue;
                }
                return returnValue;
            }
        }


        #endregion

        #region ISdgElementWithGid Members

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Gid
        {
            get
            {
                this.gidDescriptor = this.gidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.gidDescriptor.IsInitialized)
                {
                    this.gidDescriptor.Initialize(this, GidStatic, true, false, value => value.StringConfirmsPattern(@"(for NMTOKEN)?"));
                }
                return this.gidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic GidStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.Gid;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("Gid");
                    SdgPrimitiveAttributeStatic.Gid = returnValue;
                }
                return returnValue;
            }
        }

        #endregion

        #region IAbstractMultiplicityRestriction Members

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<IntervalTypeEnum> MaxIntervalType
        {
            get
            {
                this.maxIntervalTypeDescriptor = this.maxIntervalTypeDescriptor ?? new PrimitiveDescriptor<IntervalTypeEnum>();
                if (!this.maxIntervalTypeDescriptor.IsInitialized)
                {
                    this.maxIntervalTypeDescriptor.Initialize(this, MaxIntervalTypeStatic);
                }
                return this.maxIntervalTypeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxIntervalTypeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.MaxIntervalType;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("MaxIntervalType");
                    SdgPrimitiveAttributeStatic.MaxIntervalType = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<IntervalTypeEnum> MinIntervalType
        {
            get
            {
                this.minIntervalTypeDescriptor = this.minIntervalTypeDescriptor ?? new PrimitiveDescriptor<IntervalTypeEnum>();
                if (!this.minIntervalTypeDescriptor.IsInitialized)
                {
                    this.minIntervalTypeDescriptor.Initialize(this, MinIntervalTypeStatic);
                }
                return this.minIntervalTypeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinIntervalTypeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.MinIntervalType;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("MinIntervalType");
                    SdgPrimitiveAttributeStatic.MinIntervalType = returnValue;
                }
                return returnValue;
            }
        }


        #endregion

        #region IAbstractValueRestriction Members

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Max
        {
            get
            {
                this.maxDescriptor = this.maxDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.maxDescriptor.IsInitialized)
                {
                    this.maxDescriptor.Initialize(this, MaxStatic);
                }
                return this.maxDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.Max;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("Max");
                    SdgPrimitiveAttributeStatic.Max = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> MaxLength
        {
            get
            {
                this.maxLengthDescriptor = this.maxLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.maxLengthDescriptor.IsInitialized)
                {
                    this.maxLengthDescriptor.Initialize(this, MaxLengthStatic);
                }
                return this.maxLengthDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxLengthStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.MaxLength;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("MaxLength");
                    SdgPrimitiveAttributeStatic.MaxLength = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Min
        {
            get
            {
                this.minDescriptor = this.minDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.minDescriptor.IsInitialized)
                {
                    this.minDescriptor.Initialize(this, MinStatic);
                }
                return this.minDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.Min;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("Min");
                    SdgPrimitiveAttributeStatic.Min = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> MinLength
        {
            get
            {
                this.minLengthDescriptor = this.minLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.minLengthDescriptor.IsInitialized)
                {
                    this.minLengthDescriptor.Initialize(this, MinLengthStatic);
                }
                return this.minLengthDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinLengthStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.MinLength;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("MinLength");
                    SdgPrimitiveAttributeStatic.MinLength = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Pattern
        {
            get
            {
                this.patternDescriptor = this.patternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.patternDescriptor.IsInitialized)
                {
                    this.patternDescriptor.Initialize(this, PatternStatic);
                }
                return this.patternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnValue = SdgPrimitiveAttributeStatic.Pattern;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("Pattern");
                    SdgPrimitiveAttributeStatic.Pattern = returnValue;
                }
                return returnValue;
            }
        }

        #endregion

        #endregion
        #region Methods

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgPrimitiveAttribute(this, (IBaseElement)newOwner, (ICopyProtocol)copyProtocol);
        }
        #endregion

        #region Read and Write to XML
		
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if((attribute = node.Attribute("INTERVAL-TYPE")) != null)
            { 
                switch(attribute.Value)
                {
                case "CLOSED":
                    this.MaxIntervalType.Set(IntervalTypeEnum.Closed);
                    break;
                case "OPEN":
                    this.MaxIntervalType.Set(IntervalTypeEnum.Open);
                    break;
                }
            }
            else if(clearNonSplits)
            {
                this.MaxIntervalType.Set(IntervalTypeEnum.Unspecified);
            }
            
            if((attribute = node.Attribute("INTERVAL-TYPE")) != null)
            { 
                switch(attribute.Value)
                {
                case "CLOSED":
                    this.MinIntervalType.Set(IntervalTypeEnum.Closed);
                    break;
                case "OPEN":
                    this.MinIntervalType.Set(IntervalTypeEnum.Open);
                    break;
                }
            }
            else if(clearNonSplits)
            {
                this.MinIntervalType.Set(IntervalTypeEnum.Unspecified);
            }
            
            XElement element;
            if((element = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) != null)
            {
                this.LowerMultiplicity.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                this.LowerMultiplicity.Set(default(uint?));
            }
            
            if((element = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) != null)
            {
                this.UpperMultiplicity.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                this.UpperMultiplicity.Set(default(uint?));
            }
            
            if((element = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) != null)
            {
                this.UpperMultiplicityInfinite.Set((bool?)element);
            }
            else if(clearNonSplits)
            {
                this.UpperMultiplicityInfinite.Set(default(bool?));
            }
            
            if((element = node.Element(node.Name.Namespace + "GID")) != null)
            {
                this.Gid.Set(string.Empty == element.Value ? (string)null : element.Value);
            }
            else if(clearNonSplits)
            {
                this.Gid.Set((string)null);
            }
            
            if((element = node.Element(node.Name.Namespace + "MAX")) != null)
            {
                if((attribute = element.Attribute("INTERVAL-TYPE")) != null)
                { 
                    switch(attribute.Value)
                    {
                    case "CLOSED":
                        this.MaxIntervalType.Set(IntervalTypeEnum.Closed);
                        break;
                    case "OPEN":
                        this.MaxIntervalType.Set(IntervalTypeEnum.Open);
                        break;
                    }
                }
                else if(clearNonSplits)
                {
                    this.MaxIntervalType.Set(IntervalTypeEnum.Unspecified);
                }
                this.Max.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else if(clearNonSplits)
            {
                this.Max.Set(default(double?));
            }
            
            if((element = node.Element(node.Name.Namespace + "MAX-LENGTH")) != null)
            {
                this.MaxLength.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                this.MaxLength.Set(default(uint?));
            }
            
            if((element = node.Element(node.Name.Namespace + "MIN")) != null)
            {
                if((attribute = element.Attribute("INTERVAL-TYPE")) != null)
                { 
                    switch(attribute.Value)
                    {
                    case "CLOSED":
                        this.MinIntervalType.Set(IntervalTypeEnum.Closed);
                        break;
                    case "OPEN":
                        this.MinIntervalType.Set(IntervalTypeEnum.Open);
                        break;
                    }
                }
                else if(clearNonSplits)
                {
                    this.MinIntervalType.Set(IntervalTypeEnum.Unspecified);
                }
                this.Min.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else if(clearNonSplits)
            {
                this.Min.Set(default(double?));
            }
            
            if((element = node.Element(node.Name.Namespace + "MIN-LENGTH")) != null)
            {
                this.MinLength.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                this.MinLength.Set(default(uint?));
            }
            
            if((element = node.Element(node.Name.Namespace + "PATTERN")) != null)
            {
                this.Pattern.Set(string.Empty == element.Value ? (string)null : element.Value);
            }
            else if(clearNonSplits)
            {
                this.Pattern.Set((string)null);
            }
            
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if(writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }
            if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
                if(!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if(!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }
                    if(!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }
                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if(!string.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }
            if(this.ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach(var value in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if(this.LongName.Value != null)
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if(this.Desc.Value != null)
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if(!string.IsNullOrEmpty(this.Category.Value))
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }
            if(this.AdminData.Value != null)
            {
                if(!this.IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if(this.Introduction.Value != null)
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if(this.Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach(var value in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if(this.LowerMultiplicity.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("LOWER-MULTIPLICITY", this.LowerMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if(this.UpperMultiplicity.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY", this.UpperMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if(this.UpperMultiplicityInfinite.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY-INFINITE", this.UpperMultiplicityInfinite.Value.Value ? "true" : "false");
            }
            if(!string.IsNullOrEmpty(this.Gid.Value))
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Gid)))
                {
                    writer.WriteElementString("GID", this.Gid.Value);
                }
            }
            if((this.MaxIntervalType.Value != IntervalTypeEnum.Unspecified || this.Max.Value.HasValue) && writeNonSplits)
            {
                writer.WriteStartElement("MAX");
                switch(this.MaxIntervalType.Value)
                {
                case IntervalTypeEnum.Closed:
                    writer.WriteAttributeString("INTERVAL-TYPE", "CLOSED");
                    break;
                case IntervalTypeEnum.Open:
                    writer.WriteAttributeString("INTERVAL-TYPE", "OPEN");
                    break;
                }
                if(this.Max.Value.HasValue)
                {
                    writer.WriteString(XmlReaderHelper.GetCustomDoubleString(this.Max.Value.Value));
                }
                writer.WriteEndElement();
            }
            if(this.MaxLength.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-LENGTH", this.MaxLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if((this.MinIntervalType.Value != IntervalTypeEnum.Unspecified || this.Min.Value.HasValue) && writeNonSplits)
            {
                writer.WriteStartElement("MIN");
                switch(this.MinIntervalType.Value)
                {
                case IntervalTypeEnum.Closed:
                    writer.WriteAttributeString("INTERVAL-TYPE", "CLOSED");
                    break;
                case IntervalTypeEnum.Open:
                    writer.WriteAttributeString("INTERVAL-TYPE", "OPEN");
                    break;
                }
                if(this.Min.Value.HasValue)
                {
                    writer.WriteString(XmlReaderHelper.GetCustomDoubleString(this.Min.Value.Value));
                }
                writer.WriteEndElement();
            }
            if(this.MinLength.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MIN-LENGTH", this.MinLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if(!string.IsNullOrEmpty(this.Pattern.Value))
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Pattern)))
                {
                    writer.WriteElementString("PATTERN", this.Pattern.Value);
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(this.LowerMultiplicity))
            {
                this.LowerMultiplicity.Set(default(uint?));
            }
            if(!splitKeyList.Contains(this.UpperMultiplicity))
            {
                this.UpperMultiplicity.Set(default(uint?));
            }
            if(!splitKeyList.Contains(this.UpperMultiplicityInfinite))
            {
                this.UpperMultiplicityInfinite.Set(default(bool?));
            }
            if(!splitKeyList.Contains(this.Gid))
            {
                this.Gid.Set((string)null);
            }
            if(!splitKeyList.Contains(this.Max))
            {
                this.Max.Set(default(double?));
            }
            if(!splitKeyList.Contains(this.MaxLength))
            {
                this.MaxLength.Set(default(uint?));
            }
            if(!splitKeyList.Contains(this.Min))
            {
                this.Min.Set(default(double?));
            }
            if(!splitKeyList.Contains(this.MinLength))
            {
                this.MinLength.Set(default(uint?));
            }
            if(!splitKeyList.Contains(this.Pattern))
            {
                this.Pattern.Set((string)null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if(base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if(!splitKeyList.Contains("LOWER-MULTIPLICITY") && node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("UPPER-MULTIPLICITY") && node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") && node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("GID") && node.Element(node.Name.Namespace + "GID") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("MAX") && node.Element(node.Name.Namespace + "MAX") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("MAX-LENGTH") && node.Element(node.Name.Namespace + "MAX-LENGTH") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("MIN") && node.Element(node.Name.Namespace + "MIN") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("MIN-LENGTH") && node.Element(node.Name.Namespace + "MIN-LENGTH") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("PATTERN") && node.Element(node.Name.Namespace + "PATTERN") != null)
            {
                return true;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if(base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if(!splitKeyList.Contains(this.LowerMultiplicity) && this.LowerMultiplicity.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.UpperMultiplicity) && this.UpperMultiplicity.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.UpperMultiplicityInfinite) && this.UpperMultiplicityInfinite.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.Gid) && this.Gid.Value != null)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.Max) && this.Max.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.MaxLength) && this.MaxLength.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.Min) && this.Min.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.MinLength) && this.MinLength.Value.HasValue)
            {
                return true;
            }
            if(!splitKeyList.Contains(this.Pattern) && this.Pattern.Value != null)
            {
                return true;
            }
            return false;
        }

        #endregion

    }
}
