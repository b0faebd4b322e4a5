namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 155)]
    public class MultidimensionalTime : ARObject, IMultidimensionalTime
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.UInt32?> cseCodeDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Int32?> cseCodeFactorDescriptor;

        [GeneratedCode("AR", "")]
        public MultidimensionalTime(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected MultidimensionalTime(MultidimensionalTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.UInt32?> CseCode
        {
            get
            {
                this.cseCodeDescriptor = this.cseCodeDescriptor ?? new PrimitiveDescriptor<System.UInt32?>();

                if (this.cseCodeDescriptor.IsInitialized == false)
                {
                    this.cseCodeDescriptor.Initialize(this, CseCodeStatic, true, false, null);
                }

                return this.cseCodeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CseCodeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = MultidimensionalTimeStatic.CseCode;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("CseCode");
                    MultidimensionalTimeStatic.CseCode = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Int32?> CseCodeFactor
        {
            get
            {
                this.cseCodeFactorDescriptor = this.cseCodeFactorDescriptor ?? new PrimitiveDescriptor<System.Int32?>();

                if (this.cseCodeFactorDescriptor.IsInitialized == false)
                {
                    this.cseCodeFactorDescriptor.Initialize(this, CseCodeFactorStatic, true, false, null);
                }

                return this.cseCodeFactorDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CseCodeFactorStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = MultidimensionalTimeStatic.CseCodeFactor;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("CseCodeFactor");
                    MultidimensionalTimeStatic.CseCodeFactor = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultidimensionalTime(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the object from XML.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="atElement">The indexing number of the element.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="clearNonSplits">whether non(-autosar)splits should be cleared</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "CSE-CODE")) != null)
            {
                this.CseCode.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else
            {
                if (clearNonSplits == true)
                {
                    this.CseCode.Set(null);
                }
            }

            if ((element = node.Element(node.Name.Namespace + "CSE-CODE-FACTOR")) != null)
            {
                this.CseCodeFactor.Set(XmlReaderHelper.ReadCustomInt(element, this));
            }
            else
            {
                if (clearNonSplits == true)
                {
                    this.CseCodeFactor.Set(null);
                }
            }
        }


        /// <summary>
        /// Writes the object to XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="autosarProjectFile">The autosar project file.</param>
        /// <param name="writeNonSplits">if writeNonSplits = true: splits and non-splits are written; if writeNonSplits = false: only splits are written.</param>
        /// <param name="splitKeyList">List of split Keys that should be written to core file. Only necessary if writeNonSplits = false.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.CseCode.Value != null
                 && writeNonSplits == true)
            {
                writer.WriteElementString(
                    "CSE-CODE",
                    this.CseCode.Value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            if (this.CseCodeFactor.Value != null
                 && writeNonSplits == true)
            {
                writer.WriteElementString(
                    "CSE-CODE-FACTOR",
                    this.CseCodeFactor.Value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Deletes the content of the non split properties.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (splitKeyList.Contains(this.CseCode) == false)
            {
                this.CseCode.Set(null);
            }

            if (splitKeyList.Contains(this.CseCodeFactor) == false)
            {
                this.CseCodeFactor.Set(null);
            }
        }

        /// <summary>
        /// Checks whether the XML representation of the object contains non-splits or not.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="splitKeyList">List of split Keys that should be written to core file. Only necessary if writeNonSplits = false.</param>
        /// <returns><c>true</c> if contains non-splits; otherwise, <c>false</c>.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((splitKeyList.Contains("CSE-CODE") == false
                      && node.Element(node.Name.Namespace + "CSE-CODE") != null)
                 || (splitKeyList.Contains("CSE-CODE-FACTOR") == false
                     && node.Element(node.Name.Namespace + "CSE-CODE-FACTOR") != null))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks whether the AR Element object contains non-splits or not.
        /// </summary>
        /// <param name="splitKeyList">List of split Keys that should be written to core file. Only necessary if writeNonSplits = false.</param>
        /// <returns><c>true</c> if contains non-splits; otherwise, <c>false</c>.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((splitKeyList.Contains(this.CseCode) == false
                      && this.CseCode.Value != null)
                 || (splitKeyList.Contains(this.CseCodeFactor) == false
                     && this.CseCodeFactor.Value != null))
            {
                return true;
            }

            return false;
        }
    }
}
