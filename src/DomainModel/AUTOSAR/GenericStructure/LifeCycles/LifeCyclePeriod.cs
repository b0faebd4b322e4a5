namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;


    [DataContract(IsReference = true)]
    [ContextID(101, 100, 951)]
    public class LifeCyclePeriod : ARObject, ILifeCyclePeriod
    {

        // All Types and Constructors


        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<DateTime?> dateDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<String> arReleaseVersionDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<String> productReleaseDescriptor;


        [GeneratedCode("AR", "")]
        public LifeCyclePeriod(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected LifeCyclePeriod(LifeCyclePeriod source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        // Descriptors
        // Descriptor Date

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DateTime?> Date
        {
            get
            {
                this.dateDescriptor = this.dateDescriptor ?? new PrimitiveDescriptor<DateTime?>();
                if (!this.dateDescriptor.IsInitialized)
                {
                    this.dateDescriptor.Initialize(this, DateStatic, true, false, null);
                }
                return this.dateDescriptor;
            }
        }

        // Static Descriptor Date

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DateStatic
        {
            get { return LifeCyclePeriodStatic.Date ?? (LifeCyclePeriodStatic.Date = new PrimitiveDescriptorStatic("Date")); }
        }

        // Descriptor ArReleaseVersion

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<String> ArReleaseVersion
        {
            get
            {
                this.arReleaseVersionDescriptor = this.arReleaseVersionDescriptor ?? new PrimitiveDescriptor<String>();
                if (!this.arReleaseVersionDescriptor.IsInitialized)
                {
                    this.arReleaseVersionDescriptor.Initialize(this, ArReleaseVersionStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
                }
                return this.arReleaseVersionDescriptor;
            }
        }

        // Static Descriptor ArReleaseVersion

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ArReleaseVersionStatic
        {
            get { return LifeCyclePeriodStatic.ArReleaseVersion ?? (LifeCyclePeriodStatic.ArReleaseVersion = new PrimitiveDescriptorStatic("ArReleaseVersion")); }
        }

        // Descriptor ProductRelease

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<String> ProductRelease
        {
            get
            {
                this.productReleaseDescriptor = this.productReleaseDescriptor ?? new PrimitiveDescriptor<String>();
                if (!this.productReleaseDescriptor.IsInitialized)
                {
                    this.productReleaseDescriptor.Initialize(this, ProductReleaseStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
                }
                return this.productReleaseDescriptor;
            }
        }

        // Static Descriptor ProductRelease

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ProductReleaseStatic
        {
            get { return LifeCyclePeriodStatic.ProductRelease ?? (LifeCyclePeriodStatic.ProductRelease = new PrimitiveDescriptorStatic("ProductRelease")); }
        }

        // Creator


        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new LifeCyclePeriod(this, newOwner, copyProtocol);
        }


        // Deserialize

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            //ATTRIBUTE-ELEMENT: DATE|MultiplicityIsOne type of DateTime? allowedRanges:
            XElement nodeDate;
            if ((nodeDate = node.Element(node.Name.Namespace + "DATE")) != null)
            {
                this.Date.Set(XmlReaderHelper.ReadCustomDateTime(nodeDate, this));
            }
            else
            {
                if (clearNonSplits) { this.Date.Set(default(DateTime?)); }
            }

            //ATTRIBUTE-ELEMENT: AR-RELEASE-VERSION|MultiplicityIsOne type of String allowedRanges:
            XElement nodeArReleaseVersion;
            if ((nodeArReleaseVersion = node.Element(node.Name.Namespace + "AR-RELEASE-VERSION")) != null)
            {
                this.ArReleaseVersion.Set(nodeArReleaseVersion.Value == string.Empty ? null : nodeArReleaseVersion.Value);
            }
            else
            {
                if (clearNonSplits) { this.ArReleaseVersion.Set(default(String)); }
            }

            //ATTRIBUTE-ELEMENT: PRODUCT-RELEASE|MultiplicityIsOne type of String allowedRanges:
            XElement nodeProductRelease;
            if ((nodeProductRelease = node.Element(node.Name.Namespace + "PRODUCT-RELEASE")) != null)
            {
                this.ProductRelease.Set(nodeProductRelease.Value == string.Empty ? null : nodeProductRelease.Value);
            }
            else
            {
                if (clearNonSplits) { this.ProductRelease.Set(default(String)); }
            }
        }

        // Serialize

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            //[eaAttributeElement + MultiplicityIsOne + type DateTime]
            if (this.Date.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("DATE", this.Date.Value.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
            }

            //[eaAttributeElement + MultiplicityIsOne + type String]
            if (!String.IsNullOrEmpty(this.ArReleaseVersion.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ArReleaseVersion))))
            {
                writer.WriteElementString("AR-RELEASE-VERSION", this.ArReleaseVersion.Value);
            }

            //[eaAttributeElement + MultiplicityIsOne + type String]
            if (!String.IsNullOrEmpty(this.ProductRelease.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ProductRelease))))
            {
                writer.WriteElementString("PRODUCT-RELEASE", this.ProductRelease.Value);
            }
        }

        // InternalDeleteNonSplitProperties

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.Date))
            {
                this.Date.Set(default(DateTime?));
            }

            if (!splitKeyList.Contains(this.ArReleaseVersion))
            {
                this.ArReleaseVersion.Set(default(String));
            }

            if (!splitKeyList.Contains(this.ProductRelease))
            {
                this.ProductRelease.Set(default(String));
            }
        }

        // HasNonSplits

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            else if ((!splitKeyList.Contains("DATE") && node.Element(node.Name.Namespace + "DATE") != null))
            {
                return true;
            }
            else if ((!splitKeyList.Contains("AR-RELEASE-VERSION") && node.Element(node.Name.Namespace + "AR-RELEASE-VERSION") != null))
            {
                return true;
            }
            else if ((!splitKeyList.Contains("PRODUCT-RELEASE") && node.Element(node.Name.Namespace + "PRODUCT-RELEASE") != null))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // HasNonSplits

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            else if ((!splitKeyList.Contains(this.Date) && this.Date.Value != null))
            {
                return true;
            }
            else if ((!splitKeyList.Contains(this.ArReleaseVersion) && this.ArReleaseVersion.Value != null))
            {
                return true;
            }
            else if ((!splitKeyList.Contains(this.ProductRelease) && this.ProductRelease.Value != null))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
