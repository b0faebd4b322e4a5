namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using System;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 113)]
    public class Xref : ARObject, IXref
    {
        #region Members

        /// <summary>
        /// Represents resolutionPolicyDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ResolutionPolicyEnum> resolutionPolicyDescriptor;

        /// <summary>
        /// Represents showContentDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowContentEnum> showContentDescriptor;

        /// <summary>
        /// Represents showResourceAliasNameDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourceAliasNameEnum> showResourceAliasNameDescriptor;

        /// <summary>
        /// Represents showResourceCategoryDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourceCategoryEnum> showResourceCategoryDescriptor;

        /// <summary>
        /// Represents showResourceLongNameDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourceLongNameEnum> showResourceLongNameDescriptor;

        /// <summary>
        /// Represents showResourceNumberDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourceNumberEnum> showResourceNumberDescriptor;

        /// <summary>
        /// Represents showResourcePageDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourcePageEnum> showResourcePageDescriptor;

        /// <summary>
        /// Represents showResourceShortNameDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourceShortNameEnum> showResourceShortNameDescriptor;

        /// <summary>
        /// Represents showResourceTypeDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowResourceTypeEnum> showResourceTypeDescriptor;

        /// <summary>
        /// Represents showSeeDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ShowSeeEnum> showSeeDescriptor;

        /// <summary>
        /// Represents label1Descriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName> label1Descriptor;

        /// <summary>
        /// Represents referrableRefDescriptor descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<XrefSubtypes.IReferrableRef> referrableRefDescriptor;

        #endregion

        #region Constructors

        [GeneratedCode("AR", "")]
        public Xref(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected Xref(Xref source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ResolutionPolicyEnum> ResolutionPolicy
        {
            get
            {
                this.resolutionPolicyDescriptor = this.resolutionPolicyDescriptor ?? new PrimitiveDescriptor<ResolutionPolicyEnum>();
                if (!this.resolutionPolicyDescriptor.IsInitialized)
                {
                    this.resolutionPolicyDescriptor.Initialize(this, ResolutionPolicyStatic, true, false);
                }
                return this.resolutionPolicyDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowContentEnum> ShowContent
        {
            get
            {
                this.showContentDescriptor = this.showContentDescriptor ?? new PrimitiveDescriptor<ShowContentEnum>();
                if (!this.showContentDescriptor.IsInitialized)
                {
                    this.showContentDescriptor.Initialize(this, ShowContentStatic, true, false);
                }
                return this.showContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourceAliasNameEnum> ShowResourceAliasName
        {
            get
            {
                this.showResourceAliasNameDescriptor = this.showResourceAliasNameDescriptor ?? new PrimitiveDescriptor<ShowResourceAliasNameEnum>();
                if (!this.showResourceAliasNameDescriptor.IsInitialized)
                {
                    this.showResourceAliasNameDescriptor.Initialize(this, ShowResourceAliasNameStatic, true, false);
                }
                return this.showResourceAliasNameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourceCategoryEnum> ShowResourceCategory
        {
            get
            {
                this.showResourceCategoryDescriptor = this.showResourceCategoryDescriptor ?? new PrimitiveDescriptor<ShowResourceCategoryEnum>();
                if (!this.showResourceCategoryDescriptor.IsInitialized)
                {
                    this.showResourceCategoryDescriptor.Initialize(this, ShowResourceCategoryStatic, true, false);
                }
                return this.showResourceCategoryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourceLongNameEnum> ShowResourceLongName
        {
            get
            {
                this.showResourceLongNameDescriptor = this.showResourceLongNameDescriptor ?? new PrimitiveDescriptor<ShowResourceLongNameEnum>();
                if (!this.showResourceLongNameDescriptor.IsInitialized)
                {
                    this.showResourceLongNameDescriptor.Initialize(this, ShowResourceLongNameStatic, true, false);
                }
                return this.showResourceLongNameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourceNumberEnum> ShowResourceNumber
        {
            get
            {
                this.showResourceNumberDescriptor = this.showResourceNumberDescriptor ?? new PrimitiveDescriptor<ShowResourceNumberEnum>();
                if (!this.showResourceNumberDescriptor.IsInitialized)
                {
                    this.showResourceNumberDescriptor.Initialize(this, ShowResourceNumberStatic, true, false);
                }
                return this.showResourceNumberDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourcePageEnum> ShowResourcePage
        {
            get
            {
                this.showResourcePageDescriptor = this.showResourcePageDescriptor ?? new PrimitiveDescriptor<ShowResourcePageEnum>();
                if (!this.showResourcePageDescriptor.IsInitialized)
                {
                    this.showResourcePageDescriptor.Initialize(this, ShowResourcePageStatic, true, false);
                }
                return this.showResourcePageDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourceShortNameEnum> ShowResourceShortName
        {
            get
            {
                this.showResourceShortNameDescriptor = this.showResourceShortNameDescriptor ?? new PrimitiveDescriptor<ShowResourceShortNameEnum>();
                if (!this.showResourceShortNameDescriptor.IsInitialized)
                {
                    this.showResourceShortNameDescriptor.Initialize(this, ShowResourceShortNameStatic, true, false);
                }
                return this.showResourceShortNameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowResourceTypeEnum> ShowResourceType
        {
            get
            {
                this.showResourceTypeDescriptor = this.showResourceTypeDescriptor ?? new PrimitiveDescriptor<ShowResourceTypeEnum>();
                if (!this.showResourceTypeDescriptor.IsInitialized)
                {
                    this.showResourceTypeDescriptor.Initialize(this, ShowResourceTypeStatic, true, false);
                }
                return this.showResourceTypeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ShowSeeEnum> ShowSee
        {
            get
            {
                this.showSeeDescriptor = this.showSeeDescriptor ?? new PrimitiveDescriptor<ShowSeeEnum>();
                if (!this.showSeeDescriptor.IsInitialized)
                {
                    this.showSeeDescriptor.Initialize(this, ShowSeeStatic, true, false);
                }
                return this.showSeeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISingleLanguageLongName> Label1
        {
            get
            {
                this.label1Descriptor = this.label1Descriptor ?? new CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName>();
                if (!this.label1Descriptor.IsInitialized)
                {
                    this.label1Descriptor.Initialize(this, Label1Static, () => new SingleLanguageLongName(this), true, false);
                }
                return this.label1Descriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<XrefSubtypes.IReferrableRef> ReferrableRef
        {
            get
            {
                this.referrableRefDescriptor = this.referrableRefDescriptor ?? new ARPropertyDescriptor<XrefSubtypes.IReferrableRef>();
                if (!this.referrableRefDescriptor.IsInitialized)
                {
                    this.referrableRefDescriptor.Initialize(this, ReferrableRefStatic, true, false, false, false);
                }
                return this.referrableRefDescriptor;
            }
        }

        #region Static members

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ResolutionPolicyStatic
        {
            get
            {
                return XrefStatic.ResolutionPolicy ?? (XrefStatic.ResolutionPolicy = new PrimitiveDescriptorStatic("ResolutionPolicy"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowContentStatic
        {
            get
            {
                return XrefStatic.ShowContent ?? (XrefStatic.ShowContent = new PrimitiveDescriptorStatic("ShowContent"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourceAliasNameStatic
        {
            get
            {
                return XrefStatic.ShowResourceAliasName ?? (XrefStatic.ShowResourceAliasName = new PrimitiveDescriptorStatic("ShowResourceAliasName"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourceCategoryStatic
        {
            get
            {
                return XrefStatic.ShowResourceCategory ?? (XrefStatic.ShowResourceCategory = new PrimitiveDescriptorStatic("ShowResourceCategory"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourceLongNameStatic
        {
            get
            {
                return XrefStatic.ShowResourceLongName ?? (XrefStatic.ShowResourceLongName = new PrimitiveDescriptorStatic("ShowResourceLongName"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourceNumberStatic
        {
            get
            {
                return XrefStatic.ShowResourceNumber ?? (XrefStatic.ShowResourceNumber = new PrimitiveDescriptorStatic("ShowResourceNumber"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourcePageStatic
        {
            get
            {
                return XrefStatic.ShowResourcePage ?? (XrefStatic.ShowResourcePage = new PrimitiveDescriptorStatic("ShowResourcePage"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourceShortNameStatic
        {
            get
            {
                return XrefStatic.ShowResourceShortName ?? (XrefStatic.ShowResourceShortName = new PrimitiveDescriptorStatic("ShowResourceShortName"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowResourceTypeStatic
        {
            get
            {
                return XrefStatic.ShowResourceType ?? (XrefStatic.ShowResourceType = new PrimitiveDescriptorStatic("ShowResourceType"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShowSeeStatic
        {
            get
            {
                return XrefStatic.ShowSee ?? (XrefStatic.ShowSee = new PrimitiveDescriptorStatic("ShowSee"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic Label1Static
        {
            get
            {
                return XrefStatic.Label1 ?? (XrefStatic.Label1 = new PropertyDescriptorStatic("Label1"));
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ReferrableRefStatic
        {
            get
            {
                return XrefStatic.ReferrableRef ?? (XrefStatic.ReferrableRef = new PropertyDescriptorStatic("ReferrableRef"));
            }
        }

        #endregion

        #region Overrides

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
          return new Xref(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XAttribute attr;
            if((attr = node.Attribute("RESOLUTION-POLICY")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SLOPPY":
                        this.ResolutionPolicy.Set(ResolutionPolicyEnum.NoSloppy);
                    break;
                    case "SLOPPY":
                        this.ResolutionPolicy.Set(ResolutionPolicyEnum.Sloppy);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ResolutionPolicy.Set(ResolutionPolicyEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-CONTENT")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-CONTENT":
                        this.ShowContent.Set(ShowContentEnum.NoShowContent);
                    break;
                    case "SHOW-CONTENT":
                        this.ShowContent.Set(ShowContentEnum.ShowContent);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowContent.Set(ShowContentEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-ALIAS-NAME")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-ALIAS-NAME":
                        this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.NoShowAliasName);
                    break;
                    case "SHOW-ALIAS-NAME":
                        this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.ShowAliasName);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-CATEGORY")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-CATEGORY":
                        this.ShowResourceCategory.Set(ShowResourceCategoryEnum.NoShowCategory);
                    break;
                    case "SHOW-CATEGORY":
                        this.ShowResourceCategory.Set(ShowResourceCategoryEnum.ShowCategory);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourceCategory.Set(ShowResourceCategoryEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-LONG-NAME")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-LONG-NAME":
                        this.ShowResourceLongName.Set(ShowResourceLongNameEnum.NoShowLongName);
                    break;
                    case "SHOW-LONG-NAME":
                        this.ShowResourceLongName.Set(ShowResourceLongNameEnum.ShowLongName);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourceLongName.Set(ShowResourceLongNameEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-NUMBER")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-NUMBER":
                        this.ShowResourceNumber.Set(ShowResourceNumberEnum.NoShowNumber);
                    break;
                    case "SHOW-NUMBER":
                        this.ShowResourceNumber.Set(ShowResourceNumberEnum.ShowNumber);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourceNumber.Set(ShowResourceNumberEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-PAGE")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-PAGE":
                        this.ShowResourcePage.Set(ShowResourcePageEnum.NoShowPage);
                    break;
                    case "SHOW-PAGE":
                        this.ShowResourcePage.Set(ShowResourcePageEnum.ShowPage);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourcePage.Set(ShowResourcePageEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-SHORT-NAME")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-SHORT-NAME":
                        this.ShowResourceShortName.Set(ShowResourceShortNameEnum.NoShowShortName);
                    break;
                    case "SHOW-SHORT-NAME":
                        this.ShowResourceShortName.Set(ShowResourceShortNameEnum.ShowShortName);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourceShortName.Set(ShowResourceShortNameEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-RESOURCE-TYPE")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-TYPE":
                        this.ShowResourceType.Set(ShowResourceTypeEnum.NoShowType);
                    break;
                    case "SHOW-TYPE":
                        this.ShowResourceType.Set(ShowResourceTypeEnum.ShowType);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowResourceType.Set(ShowResourceTypeEnum.NonSplit);
                }
            }

            if((attr = node.Attribute("SHOW-SEE")) != null)
            {
                switch(attr.Value)
                {
                    case "NO-SHOW-SEE":
                        this.ShowSee.Set(ShowSeeEnum.NoShowSee);
                    break;
                    case "SHOW-SEE":
                        this.ShowSee.Set(ShowSeeEnum.ShowSee);
                    break;
                }
            }
            else
            {
                if(clearNonSplits)
                {
                    this.ShowSee.Set(ShowSeeEnum.NonSplit);
                }
            }

            XElement element;
            if((element = node.Element(node.Name.Namespace + "LABEL-1")) != null)
            {
                if(this.Label1.Value == null)
                {
                    this.Label1.SetNew();
                }
                (this.Label1.Value as ARObject).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && (this.Label1.Value != null))
            {
                this.Label1.Clear();
            }
            if((element = node.Element(node.Name.Namespace + "REFERRABLE-REF")) != null)
            {
                string dest;
                string baseName;
                uint? index;
                string blueprintValue;
                this.ReferrableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if(clearNonSplits && (this.ReferrableRef.Value != null))
            {
                this.ReferrableRef.Clear();
            }
        }
      
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(
          XmlWriter writer,
          IAutosarProjectFile autosarProjectFile,
          bool writeNonSplits,
          HashSet<IBaseDescriptor> splitKeyList)
      {
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        
        if(this.Label1.Value != null)
        {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Label1)))
            {
                writer.WriteStartElement("LABEL-1");
                this.Label1.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
        
      
          if (!string.IsNullOrEmpty(this.ReferrableRef.AUTOSARReference.ExportInformation.Path))
          {
          if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ReferrableRef)))
          {
          XmlReaderHelper.WriteObjectReference(writer, this.ReferrableRef.AUTOSARReference, "REFERRABLE-REF");
          }
				}
			}

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
          base.WriteAttributesToXml(writer);

          switch(this.ResolutionPolicy.Value)
          {
            case ResolutionPolicyEnum.NoSloppy:
              writer.WriteAttributeString("RESOLUTION-POLICY", "NO-SLOPPY");
              break;
            case ResolutionPolicyEnum.Sloppy:
              writer.WriteAttributeString("RESOLUTION-POLICY", "SLOPPY");
              break;
          }

          switch(this.ShowContent.Value)
          {
            case ShowContentEnum.NoShowContent:
              writer.WriteAttributeString("SHOW-CONTENT", "NO-SHOW-CONTENT");
              break;
            case ShowContentEnum.ShowContent:
              writer.WriteAttributeString("SHOW-CONTENT", "SHOW-CONTENT");
              break;
          }

          switch(this.ShowResourceAliasName.Value)
          {
            case ShowResourceAliasNameEnum.NoShowAliasName:
              writer.WriteAttributeString("SHOW-RESOURCE-ALIAS-NAME", "NO-SHOW-ALIAS-NAME");
              break;
            case ShowResourceAliasNameEnum.ShowAliasName:
              writer.WriteAttributeString("SHOW-RESOURCE-ALIAS-NAME", "SHOW-ALIAS-NAME");
              break;
          }

          switch(this.ShowResourceCategory.Value)
          {
            case ShowResourceCategoryEnum.NoShowCategory:
              writer.WriteAttributeString("SHOW-RESOURCE-CATEGORY", "NO-SHOW-CATEGORY");
              break;
            case ShowResourceCategoryEnum.ShowCategory:
              writer.WriteAttributeString("SHOW-RESOURCE-CATEGORY", "SHOW-CATEGORY");
              break;
          }

          switch(this.ShowResourceLongName.Value)
          {
            case ShowResourceLongNameEnum.NoShowLongName:
              writer.WriteAttributeString("SHOW-RESOURCE-LONG-NAME", "NO-SHOW-LONG-NAME");
              break;
            case ShowResourceLongNameEnum.ShowLongName:
              writer.WriteAttributeString("SHOW-RESOURCE-LONG-NAME", "SHOW-LONG-NAME");
              break;
          }

          switch(this.ShowResourceNumber.Value)
          {
            case ShowResourceNumberEnum.NoShowNumber:
              writer.WriteAttributeString("SHOW-RESOURCE-NUMBER", "NO-SHOW-NUMBER");
              break;
            case ShowResourceNumberEnum.ShowNumber:
              writer.WriteAttributeString("SHOW-RESOURCE-NUMBER", "SHOW-NUMBER");
              break;
          }

          switch(this.ShowResourcePage.Value)
          {
            case ShowResourcePageEnum.NoShowPage:
              writer.WriteAttributeString("SHOW-RESOURCE-PAGE", "NO-SHOW-PAGE");
              break;
            case ShowResourcePageEnum.ShowPage:
              writer.WriteAttributeString("SHOW-RESOURCE-PAGE", "SHOW-PAGE");
              break;
          }

          switch(this.ShowResourceShortName.Value)
          {
            case ShowResourceShortNameEnum.NoShowShortName:
              writer.WriteAttributeString("SHOW-RESOURCE-SHORT-NAME", "NO-SHOW-SHORT-NAME");
              break;
            case ShowResourceShortNameEnum.ShowShortName:
              writer.WriteAttributeString("SHOW-RESOURCE-SHORT-NAME", "SHOW-SHORT-NAME");
              break;
          }

          switch(this.ShowResourceType.Value)
          {
            case ShowResourceTypeEnum.NoShowType:
              writer.WriteAttributeString("SHOW-RESOURCE-TYPE", "NO-SHOW-TYPE");
              break;
            case ShowResourceTypeEnum.ShowType:
              writer.WriteAttributeString("SHOW-RESOURCE-TYPE", "SHOW-TYPE");
              break;
          }

          switch(this.ShowSee.Value)
          {
            case ShowSeeEnum.NoShowSee:
              writer.WriteAttributeString("SHOW-SEE", "NO-SHOW-SEE");
              break;
            case ShowSeeEnum.ShowSee:
              writer.WriteAttributeString("SHOW-SEE", "SHOW-SEE");
              break;
          }
        }
      
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if(!splitKeyList.Contains(this.ResolutionPolicy))
            {
                this.ResolutionPolicy.Set(ResolutionPolicyEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowContent))
            {
                this.ShowContent.Set(ShowContentEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourceAliasName))
            {
                this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourceCategory))
            {
                this.ShowResourceCategory.Set(ShowResourceCategoryEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourceLongName))
            {
                this.ShowResourceLongName.Set(ShowResourceLongNameEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourceNumber))
            {
                this.ShowResourceNumber.Set(ShowResourceNumberEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourcePage))
            {
                this.ShowResourcePage.Set(ShowResourcePageEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourceShortName))
            {
                this.ShowResourceShortName.Set(ShowResourceShortNameEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowResourceType))
            {
                this.ShowResourceType.Set(ShowResourceTypeEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.ShowSee))
            {
                this.ShowSee.Set(ShowSeeEnum.NonSplit);
            }

            if(!splitKeyList.Contains(this.Label1))
            {
                 this.Label1.Clear();
            }
            if(!splitKeyList.Contains(this.ReferrableRef))
            {
                 this.ReferrableRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains("RESOLUTION-POLICY")
                    || node.Attribute("RESOLUTION-POLICY") == null)
            {
                if (splitKeyList.Contains("SHOW-CONTENT")
                        || node.Attribute("SHOW-CONTENT") == null)
                {
                    if (splitKeyList.Contains("SHOW-RESOURCE-ALIAS-NAME")
                            || node.Attribute("SHOW-RESOURCE-ALIAS-NAME") == null)
                    {
                        if (splitKeyList.Contains("SHOW-RESOURCE-CATEGORY")
                                || node.Attribute("SHOW-RESOURCE-CATEGORY") == null)
                        {
                            if (splitKeyList.Contains("SHOW-RESOURCE-LONG-NAME")
                                    || node.Attribute("SHOW-RESOURCE-LONG-NAME") == null)
                            {
                                if (splitKeyList.Contains("SHOW-RESOURCE-NUMBER")
                                        || node.Attribute("SHOW-RESOURCE-NUMBER") == null)
                                {
                                    if (splitKeyList.Contains("SHOW-RESOURCE-PAGE")
                                            || node.Attribute("SHOW-RESOURCE-PAGE") == null)
                                    {
                                        if (splitKeyList.Contains("SHOW-RESOURCE-SHORT-NAME")
                                                || node.Attribute("SHOW-RESOURCE-SHORT-NAME") == null)
                                        {
                                            if (splitKeyList.Contains("SHOW-RESOURCE-TYPE")
                                                    || node.Attribute("SHOW-RESOURCE-TYPE") == null)
                                            {
                                                if (splitKeyList.Contains("SHOW-SEE")
                                                        || node.Attribute("SHOW-SEE") == null)
                                                {
                                                    if (splitKeyList.Contains("LABEL-1")
                                                            || node.Element(node.Name.Namespace + "LABEL-1") == null)
                                                    {
                                                      if (splitKeyList.Contains("REFERRABLE-REF")
                                                              || node.Element(node.Name.Namespace + "REFERRABLE-REF") == null)
                                                      {
                                                          return false;
                                                      }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
      
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains(this.ResolutionPolicy)
                    || this.ResolutionPolicy.Value == ResolutionPolicyEnum.NonSplit)
            {
                if (splitKeyList.Contains(this.ShowContent)
                        || this.ShowContent.Value == ShowContentEnum.NonSplit)
                {
                    if (splitKeyList.Contains(this.ShowResourceAliasName)
                            || this.ShowResourceAliasName.Value == ShowResourceAliasNameEnum.NonSplit)
                    {
                        if (splitKeyList.Contains(this.ShowResourceCategory)
                                || this.ShowResourceCategory.Value == ShowResourceCategoryEnum.NonSplit)
                        {
                            if (splitKeyList.Contains(this.ShowResourceLongName)
                                    || this.ShowResourceLongName.Value == ShowResourceLongNameEnum.NonSplit)
                            {
                                if (splitKeyList.Contains(this.ShowResourceNumber)
                                        || this.ShowResourceNumber.Value == ShowResourceNumberEnum.NonSplit)
                                {
                                    if (splitKeyList.Contains(this.ShowResourcePage)
                                            || this.ShowResourcePage.Value == ShowResourcePageEnum.NonSplit)
                                    {
                                        if (splitKeyList.Contains(this.ShowResourceShortName)
                                                || this.ShowResourceShortName.Value == ShowResourceShortNameEnum.NonSplit)
                                        {
                                            if (splitKeyList.Contains(this.ShowResourceType)
                                                    || this.ShowResourceType.Value == ShowResourceTypeEnum.NonSplit)
                                            {
                                                if (splitKeyList.Contains(this.ShowSee)
                                                        || this.ShowSee.Value == ShowSeeEnum.NonSplit)
                                                {
                                                    if (splitKeyList.Contains(this.Label1)
                                                            || this.Label1.Value == null)
                                                    {
                                                      if (splitKeyList.Contains(this.ReferrableRef)
                                                              || this.ReferrableRef.Value == null)
                                                      {
                                                          return false;
                                                      }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
