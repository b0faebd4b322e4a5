namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Globalization;
    using System.Xml;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Core;

    [ContextID(101, 100, 160)]
    [DataContract(IsReference = true)]
    public class DataFilter : ARObject, IDataFilter
    {
        #region Descriptor

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<DataFilterTypeEnum> dataFilterTypeDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<long?> maskDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<long?> maxDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<long?> minDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> offsetDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> periodDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<long?> xDescriptor;

        public bool CheckCompatible(IDataFilter right, IList<RawMessage> result)
        {
            int messageCount = result?.Count ?? 0;
            if (DataFilterType.Value != right.DataFilterType.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            if (Mask.Value != right.Mask.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            if (Max.Value != right.Max.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            if (Min.Value != right.Min.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            if (Offset.Value != right.Offset.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            if (Period.Value != right.Period.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            if (X.Value != right.X.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(EntityFoundationMessages.DataFilterDiffersMessage());
            }

            return result == null || result.Count == messageCount;
        }

        #region Values

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DataFilterTypeEnum> DataFilterType
        {
            get
            {
                this.dataFilterTypeDescriptor = this.dataFilterTypeDescriptor ?? new PrimitiveDescriptor<DataFilterTypeEnum>();
                if (!this.dataFilterTypeDescriptor.IsInitialized)
                {
                    this.dataFilterTypeDescriptor.Initialize(this, DataFilterTypeStatic);
                }

                return this.dataFilterTypeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DataFilterTypeStatic
        {
            get
            {
                var descriptor = DataFilterStatic.DataFilterType;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("DataFilterType");
                    DataFilterStatic.DataFilterType = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<long?> Mask
        {
            get
            {
                this.maskDescriptor = this.maskDescriptor ?? new PrimitiveDescriptor<long?>();
                if (!this.maskDescriptor.IsInitialized)
                {
                    this.maskDescriptor.Initialize(this, MaskStatic);
                }

                return this.maskDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaskStatic
        {
            get
            {
                var descriptor = DataFilterStatic.Mask;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("Mask");
                    DataFilterStatic.Mask = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<long?> Max
        {
            get
            {
                this.maxDescriptor = this.maxDescriptor ?? new PrimitiveDescriptor<long?>();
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
                var descriptor = DataFilterStatic.Max;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("Max");
                    DataFilterStatic.Max = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<long?> Min
        {
            get
            {
                this.minDescriptor = this.minDescriptor ?? new PrimitiveDescriptor<long?>();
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
                var descriptor = DataFilterStatic.Min;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("Min");
                    DataFilterStatic.Min = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> Offset
        {
            get
            {
                this.offsetDescriptor = this.offsetDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.offsetDescriptor.IsInitialized)
                {
                    this.offsetDescriptor.Initialize(this, OffsetStatic);
                }

                return this.offsetDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic OffsetStatic
        {
            get
            {
                var descriptor = DataFilterStatic.Offset;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("Offset");
                    DataFilterStatic.Offset = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> Period
        {
            get
            {
                this.periodDescriptor = this.periodDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.periodDescriptor.IsInitialized)
                {
                    this.periodDescriptor.Initialize(this, PeriodStatic);
                }

                return this.periodDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PeriodStatic
        {
            get
            {
                var descriptor = DataFilterStatic.Period;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("Period");
                    DataFilterStatic.Period = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<long?> X
        {
            get
            {
                this.xDescriptor = this.xDescriptor ?? new PrimitiveDescriptor<long?>();
                if (!this.xDescriptor.IsInitialized)
                {
                    this.xDescriptor.Initialize(this, XStatic);
                }

                return this.xDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic XStatic
        {
            get
            {
                var descriptor = DataFilterStatic.X;
                if (descriptor is null)
                {
                    descriptor = new PrimitiveDescriptorStatic("X");
                    DataFilterStatic.X = descriptor;
                }

                return descriptor;
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFilter"/> class.
        /// </summary>
        /// <param name="owner">
        /// </param>
        [GeneratedCode("AR", "")]
        public DataFilter(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFilter"/> class as a copy of the source object.
        /// </summary>
        /// <param name="source">Source object to copy</param>
        /// <param name="newOwner">New owner object of the copy</param>
        /// <param name="copyProtocol">The copy protocol</param>
        [GeneratedCode("AR", "")]
        protected DataFilter(DataFilter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Implementation of ICloneableEntity

        /// <summary>
        /// Implementing the interface <see cref="ICloneableEntity" />. See the interface description for more details.
        /// </summary>
        /// <returns>
        /// Cloned instance
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataFilter(this, newOwner, copyProtocol);
        }

        #endregion

        #region Implementation of IXmlPersistence

        /// <summary>
        /// Implementing the interface <see cref="IXmlPersistence" />. See the interface description for more details.
        /// </summary>
        /// <param name="node">The XmlNode which holds informations about this instance</param>
        /// <param name="atElement">at element</param>
        /// <param name="protocol">The Xml read protocol</param>
        /// <param name="clearNonSplits">The clear non splits</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits: clearNonSplits);

            var childNode = node.Element(node.Name.Namespace + "DATA-FILTER-TYPE");
            if (childNode != null)
            {
                switch (childNode.Value)
                {
                    case "ALWAYS":
                        this.DataFilterType.Set(DataFilterTypeEnum.ALWAYS);
                        break;
                    case "MASKED-NEW-DIFFERS-MASKED-OLD":
                        this.DataFilterType.Set(DataFilterTypeEnum.MASKED_NEW_DIFFERS_MASKED_OLD);
                        break;
                    case "MASKED-NEW-DIFFERS-X":
                        this.DataFilterType.Set(DataFilterTypeEnum.MASKED_NEW_DIFFERS_X);
                        break;
                    case "MASKED-NEW-EQUALS-X":
                        this.DataFilterType.Set(DataFilterTypeEnum.MASKED_NEW_EQUALS_X);
                        break;
                    case "NEVER":
                        this.DataFilterType.Set(DataFilterTypeEnum.NEVER);
                        break;
                    case "NEW-IS-OUTSIDE":
                        this.DataFilterType.Set(DataFilterTypeEnum.NEW_IS_OUTSIDE);
                        break;
                    case "NEW-IS-WITHIN":
                        this.DataFilterType.Set(DataFilterTypeEnum.NEW_IS_WITHIN);
                        break;
                    case "ONE-EVERY-N":
                        this.DataFilterType.Set(DataFilterTypeEnum.ONE_EVERY_N);
                        break;
                    default:
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.DataFilterType.Set(DataFilterTypeEnum.Undefined);
            }

            childNode = node.Element(node.Name.Namespace + "MASK");
            if (childNode != null)
            {
                this.Mask.Set(XmlReaderHelper.ReadCustomInt64(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.Mask.Set(null);
            }

            childNode = node.Element(node.Name.Namespace + "MAX");
            if (childNode != null)
            {
                this.Max.Set(XmlReaderHelper.ReadCustomInt64(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.Max.Set(null);
            }

            childNode = node.Element(node.Name.Namespace + "MIN");
            if (childNode != null)
            {
                this.Min.Set(XmlReaderHelper.ReadCustomInt64(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.Min.Set(null);
            }

            childNode = node.Element(node.Name.Namespace + "OFFSET");
            if (childNode != null)
            {
                this.Offset.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.Offset.Set(null);
            }

            childNode = node.Element(node.Name.Namespace + "PERIOD");
            if (childNode != null)
            {
                this.Period.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.Period.Set(null);
            }

            childNode = node.Element(node.Name.Namespace + "X");
            if (childNode != null)
            {
                this.X.Set(XmlReaderHelper.ReadCustomInt64(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.X.Set(null);
            }
        }

        /// <summary>
        /// Implementing the interface <see cref="IXmlPersistence" />. See the interface description for more details.
        /// </summary>
        /// <param name="writer">The XmlNode which holds the informations to store to memory</param>
        /// <param name="autosarProjectFile">The owner of this instance</param>
        /// <param name="writeNonSplits">The token is set to 'true' if the instance is FULLY written to XML</param>
        /// <param name="splitKeyList">Collection Of available Split keys</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits)
            {
                switch (this.DataFilterType.Value)
                {
                    case DataFilterTypeEnum.ALWAYS:
                        writer.WriteElementString("DATA-FILTER-TYPE", "ALWAYS");
                        break;
                    case DataFilterTypeEnum.MASKED_NEW_DIFFERS_MASKED_OLD:
                        writer.WriteElementString("DATA-FILTER-TYPE", "MASKED-NEW-DIFFERS-MASKED-OLD");
                        break;
                    case DataFilterTypeEnum.MASKED_NEW_DIFFERS_X:
                        writer.WriteElementString("DATA-FILTER-TYPE", "MASKED-NEW-DIFFERS-X");
                        break;
                    case DataFilterTypeEnum.MASKED_NEW_EQUALS_X:
                        writer.WriteElementString("DATA-FILTER-TYPE", "MASKED-NEW-EQUALS-X");
                        break;
                    case DataFilterTypeEnum.NEVER:
                        writer.WriteElementString("DATA-FILTER-TYPE", "NEVER");
                        break;
                    case DataFilterTypeEnum.NEW_IS_OUTSIDE:
                        writer.WriteElementString("DATA-FILTER-TYPE", "NEW-IS-OUTSIDE");
                        break;
                    case DataFilterTypeEnum.NEW_IS_WITHIN:
                        writer.WriteElementString("DATA-FILTER-TYPE", "NEW-IS-WITHIN");
                        break;
                    case DataFilterTypeEnum.ONE_EVERY_N:
                        writer.WriteElementString("DATA-FILTER-TYPE", "ONE-EVERY-N");
                        break;
                    default:
                        break;
                }
            }

            if (this.Mask.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MASK", this.Mask.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.Max.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX", this.Max.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.Min.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MIN", this.Min.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.Offset.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("OFFSET", this.Offset.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.Period.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("PERIOD", this.Period.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.X.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("X", this.X.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        /// <summary>
        /// Hidden: This method is a helper for serialization and is used internal only. Implementing the method <see cref="BaseElement.InternalDeleteNonSplitProperties" />. See the class description for more details.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DataFilterType))
            {
                this.DataFilterType.Set(DataFilterTypeEnum.Undefined);
            }

            if (!splitKeyList.Contains(this.Mask))
            {
                this.Mask.Set(null);
            }

            if (!splitKeyList.Contains(this.Max))
            {
                this.Max.Set(null);
            }

            if (!splitKeyList.Contains(this.Min))
            {
                this.Min.Set(null);
            }

            if (!splitKeyList.Contains(this.Offset))
            {
                this.Offset.Set(null);
            }

            if (!splitKeyList.Contains(this.Period))
            {
                this.Period.Set(null);
            }

            if (!splitKeyList.Contains(this.X))
            {
                this.X.Set(null);
            }
        }

        /// <summary>
        /// Hidden: This method is a helper for serialization and is used internal only. Implementing the method <see cref="BaseElement.HasNonSplits" />. See the class description for more details.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("DATA-FILTER-TYPE"))
            {
                if (node.Element(node.Name.Namespace + "DATA-FILTER-TYPE") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("MASK"))
            {
                if (node.Element(node.Name.Namespace + "MASK") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("MAX"))
            {
                if (node.Element(node.Name.Namespace + "MAX") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("MIN"))
            {
                if (node.Element(node.Name.Namespace + "MIN") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("OFFSET"))
            {
                if (node.Element(node.Name.Namespace + "OFFSET") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("PERIOD"))
            {
                if (node.Element(node.Name.Namespace + "PERIOD") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("X"))
            {
                if (node.Element(node.Name.Namespace + "X") != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Hidden: This method is a helper for serialization and is used internal only. Implementing the method <see cref="BaseElement.HasNonSplits" />. See the class description for more details.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            var isSplit = splitKeyList.Contains(this.DataFilterType);
            if (!isSplit && this.DataFilterType.Value != DataFilterTypeEnum.Undefined)
            {
                return true;
            }

            isSplit = splitKeyList.Contains(this.Mask);
            if (!isSplit && this.Mask.Value.HasValue)
            {
                return true;
            }

            isSplit = splitKeyList.Contains(this.Max);
            if (!isSplit && this.Max.Value.HasValue)
            {
                return true;
            }

            isSplit = splitKeyList.Contains(this.Min);
            if (!isSplit && this.Min.Value.HasValue)
            {
                return true;
            }

            isSplit = splitKeyList.Contains(this.Offset);
            if (!isSplit && this.Offset.Value.HasValue)
            {
                return true;
            }

            isSplit = splitKeyList.Contains(this.Period);
            if (!isSplit && this.Period.Value.HasValue)
            {
                return true;
            }

            isSplit = splitKeyList.Contains(this.X);
            if (!isSplit && this.X.Value.HasValue)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
