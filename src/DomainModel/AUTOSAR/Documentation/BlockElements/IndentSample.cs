namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    #region ARXmlNamespacesSection
    
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    #endregion // ARXmlNamespacesSection


    #region ARClassHead
    /// <summary>
    /// This class is used to structure the source document (only indentation).
    /// </summary>
	[ContextID(101, 100, 176)]
	[DataContract(IsReference = true)]
    public class IndentSample : ARObject, IIndentSample
    #endregion // ARClassHead
    {
        #region ARFactoryConstructor
        /// <summary>
        /// Constructor for BaseElement
        /// </summary>
        /// <param name="owner">The instance owner</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IndentSample (BaseElement owner) : base(owner) {}
        #endregion // ARFactoryConstructor


        #region ARCopyConstructor
        /// <summary>
        /// Copy constructor for BaseElement
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected IndentSample (IndentSample source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {}
        #endregion // ARCopyConstructor


        #region ARFields
        #region ItemLabelPos
        /// <summary>
        /// Choose position of item label relative to item text.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ItemLabelPosEnum> itemLabelPosDescriptor;

        /// <summary>
        /// Choose position of item label relative to item text.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ItemLabelPosEnum> ItemLabelPos
        {
            get
            {
                this.itemLabelPosDescriptor = this.itemLabelPosDescriptor ?? new PrimitiveDescriptor<ItemLabelPosEnum>();
                
                if (!this.itemLabelPosDescriptor.IsInitialized)
                {
                    this.itemLabelPosDescriptor.Initialize(this, ItemLabelPosStatic, true, false, default);
                }
                
                return this.itemLabelPosDescriptor;
            }
        }

        /// <summary>
        /// Choose position of item label relative to item text.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ItemLabelPosStatic
        {
            get
            {
                return IndentSampleStatic.ItemLabelPos ?? (IndentSampleStatic.ItemLabelPos = new PrimitiveDescriptorStatic("ItemLabelPos"));
            }
        }
        #endregion // ItemLabelPos

        #region L2
        /// <summary>
        /// Currently always one paragraph only. Ignored.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph> l2Descriptor;

        /// <summary>
        /// Currently always one paragraph only. Ignored.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ILOverviewParagraph> L2
        {
            get
            {
                this.l2Descriptor = this.l2Descriptor ?? new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>();
                
                if (!this.l2Descriptor.IsInitialized)
                {
                    this.l2Descriptor.Initialize(this, L2Static, (Func<LOverviewParagraph>)(() => new LOverviewParagraph(this)), true, 1, 255, false, default, default, default, default);
                }
                
                return this.l2Descriptor;
            }
        }

        /// <summary>
        /// Currently always one paragraph only. Ignored.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic L2Static
        {
            get
            {
                return IndentSampleStatic.L2 ?? (IndentSampleStatic.L2 = new ListDescriptorStatic("L2"));
            }
        }
        #endregion // L2

        #endregion // ARFields

        #region ARMethods
        /// <summary>
        /// Creates an object of type IndentSample for use during a Copy operation.
        /// </summary>
        /// <returns>The new copied object.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IndentSample(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the entity from an XML node
        /// </summary>
        /// <param name="node">The node to read from</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Read from base class
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            int lastElementReadIndex = 0;
                                                    
            // Read ItemLabelPos
            XAttribute pItemLabelPosNode;
            if (null != (pItemLabelPosNode = node.Attribute("ITEM-LABEL-POS")))
            {
                // Character data
                switch (pItemLabelPosNode.Value)
                {
                case "NEWLINE":
                    this.ItemLabelPos.Set(ItemLabelPosEnum.NEWLINE);
                    break;
                case "NEWLINE-IF-NECESSARY":
                    this.ItemLabelPos.Set(ItemLabelPosEnum.NEWLINE_IF_NECESSARY);
                    break;
                case "NO-NEWLINE":
                    this.ItemLabelPos.Set(ItemLabelPosEnum.NO_NEWLINE);
                    break;
                }
            }
            else
            {
                if (clearNonSplits)
                {
                    // Set to default value
                    this.ItemLabelPos.Set(ItemLabelPosEnum.UNDEFINED);
                }
            }

            lastElementReadIndex = clearNonSplits ? 0 : this.L2.Count;
            foreach (var node2 in node.Elements(node.Name.Namespace + "L-2"))
            {
                if (this.L2.Count == (uint)lastElementReadIndex)
                {
                    ((ARObject)this.L2.AddNew(false)).ReadFromXml(node2, ref atElement, protocol);
                }
                else
                {
                    ((ARObject)this.L2.ElementAt(lastElementReadIndex)).ReadFromXml(node2, ref atElement, protocol);
                }
                lastElementReadIndex++;
            }
            while (clearNonSplits && (this.L2.Count > (uint)lastElementReadIndex))
            {
                this.L2.Last().Delete();
            }
        }
        
        /// <summary>
        /// Serializes the entity to XML
        /// </summary>
        /// <param name="writer">The output xml stream</param>
        /// <param name="autosarProjectFile">The file in which the root note resides, or Null if the element is not within a project/root note.</param>
        /// <param name="writeNonSplits">The instruction if non-splits shall be written.</param>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.L2.Count > 0 & writeNonSplits)
            {
                foreach (var element2 in this.L2)
                {
                    writer.WriteStartElement("L-2");
                    element2.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Serializes the entity attributes to XML
        /// </summary>
        /// <param name="writer">The output xml stream</param>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            // ItemLabelPos
            switch (this.ItemLabelPos.Value)
            {
            case ItemLabelPosEnum.NEWLINE:
                writer.WriteAttributeString("ITEM-LABEL-POS", "NEWLINE");
                break;
            case ItemLabelPosEnum.NEWLINE_IF_NECESSARY:
                writer.WriteAttributeString("ITEM-LABEL-POS", "NEWLINE-IF-NECESSARY");
                break;
            case ItemLabelPosEnum.NO_NEWLINE:
                writer.WriteAttributeString("ITEM-LABEL-POS", "NO-NEWLINE");
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Deletes non-split properties.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
                                                    
            if (!splitKeyList.Contains(ItemLabelPos))
            {
                this.ItemLabelPos.Set(ItemLabelPosEnum.UNDEFINED);
            }
            if (!splitKeyList.Contains(L2))
            {
                this.L2.Clear();
            }
        }

        /// <summary>
        /// Checks if the the XML contains non-splits.
        /// </summary>
        /// <param name="node">The XML to check.</param>
        /// <param name="splitKeyList">The split keys.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return
                !splitKeyList.Contains("ITEM-LABEL-POS") && node.Attribute("ITEM-LABEL-POS") != null ||
                !splitKeyList.Contains("L-2") && node.Element(node.Name.Namespace + "L-2") != null;
        }

        /// <summary>
        /// Checks if the the XML contains non-splits.
        /// </summary>
        /// <param name="splitKeyList">The split keys.</param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return
                !splitKeyList.Contains(ItemLabelPos) && ItemLabelPos.Value != ItemLabelPosEnum.UNDEFINED ||
                !splitKeyList.Contains(L2) && L2.Any();
        }
        #endregion // ARMethods
    }
}
