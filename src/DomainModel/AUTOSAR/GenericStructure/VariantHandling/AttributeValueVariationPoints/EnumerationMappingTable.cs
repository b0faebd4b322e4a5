namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
    using System.Linq;

    #region IEnumerationMappingTable

    /// <summary>
    /// Represents the EnumerationMappingTable of Autosar.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 989)]
    public class EnumerationMappingTable : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.PackageableElement, IEnumerationMappingTable
    {

        /// <summary>
        /// backing field for Entrys.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEnumerationMappingEntry, EnumerationMappingEntry> entrysDescriptor;
        #region Constructors

        /// <summary>
        ///Initializes a new instance of the <see cref="EnumerationMappingTable"/> class.
        /// </summary>
        /// <param name="owner"> Element owner of this </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public EnumerationMappingTable(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName(), null), owner)
        {
        }

        /// <summary>
        ///Gets the default name of the element
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        private static string DefaultName() => "EnumerationMappingTable";

        /// <summary>
        ///Initializes a new instance of the <see cref="EnumerationMappingTable"/> class.
        /// </summary>
        /// <param name="name"> Name of this </param>
        /// <param name="owner"> Element owner of this </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public EnumerationMappingTable(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="EnumerationMappingTable"/> class for the purpose of copying.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        protected EnumerationMappingTable(EnumerationMappingTable source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.PackageableElement)source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Descriptors

        /// <summary>
        /// Gets the Entrys.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEnumerationMappingEntry> Entrys
        {
            get
            {
                this.entrysDescriptor =  this.entrysDescriptor 
                            ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEnumerationMappingEntry, EnumerationMappingEntry>();

                if (!this.entrysDescriptor.IsInitialized)
                {
                    this.entrysDescriptor.Initialize(this, EnumerationMappingTable.EntrysStatic, () => new EnumerationMappingEntry(this), true, minOccurrence: 0, maxOccurrence: 255);
                }
                return this.entrysDescriptor;
            }
        }
        /// <summary>
        /// Gets the EntrysStatic for this entity
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic EntrysStatic
        {
            get
            {
                return EnumerationMappingTableStatic.Entrys ?? (EnumerationMappingTableStatic.Entrys = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("Entrys"));
            }
        }

        #endregion

        #region CloneFor*
        /// <summary>
        ///Creates a new instance of <see cref="EnumerationMappingTable"/> for the copy activity.
        /// </summary>
        /// <param name="newOwner">new owner of the cloned object</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new EnumerationMappingTable(this, newOwner, copyProtocol);
        }
        #endregion

        #region XmlReadWrite

        /// <summary>
        /// Reads from xml.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="atElement">The position in array.</param>
        /// <param name="protocol">The protocol to created all children of node.</param>
        /// <param name="clearNonSplits">if set to <c>true</c> [clear non splits].</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int count = 0;
            if (node.Element(node.Name.Namespace + "ENTRYS") != null)
            {
                count = clearNonSplits ? 0 : this.Entrys.Count;
                foreach (System.Xml.Linq.XElement currentNode in node.Element(node.Name.Namespace + "ENTRYS").Elements(node.Name.Namespace + "ENTRY"))
                {
                    if (this.Entrys.Count == count)
                    {
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Entrys.AddNew()).ReadFromXml(currentNode, ref atElement, protocol);
                    }
                    else 
                    {
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Entrys.ElementAt(count)).ReadFromXml(currentNode, ref atElement, protocol);
                    }
                    count++;
                }
            }
            while (clearNonSplits && this.Entrys.Count > count)
            {
                this.Entrys.Last().Delete();
            }
        }

        /// <summary>
        /// Writes to given Xml to.
        /// </summary>
        /// <param name="writer">Xml writer to be used</param>
        /// <param name="autosarProjectFile">The autosar project file.</param>
        /// <param name="writeNonSplits">if set to <c>true</c> [write non splits].</param>
        /// <param name="splitKeyList">List of classifier splitKeys\postfix. If we are in the non split section the list is not empty</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"ARXML", "")]
        public override void WriteToXml
            (System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = 
                autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Entrys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ENTRYS");
                {
                    foreach (IEnumerationMappingEntry arObject in this.Entrys)
                    {
                        writer.WriteStartElement("ENTRY");
                        arObject.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }
        #endregion XmlReadWrite

        #region Splits

        /// <summary>
        /// Fills the list of descriptors that form the split key.
        /// </summary>
        /// <param name="splitKeyList">The list to fill.</param>
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Deletes the properties that are not part of the split key.
        /// </summary>
        /// <param name="splitKeyList">The split key descriptors.</param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Entrys))
            {
                this.Entrys.Clear();
            }
        }

        /// <summary>
        /// Determines whether the given node holds properties that are not part of the split key.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="splitKeyList">The split key element names.</param>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("ENTRYS"))
            {
                System.Xml.Linq.XElement entrysNode = node.Element(node.Name.Namespace + "ENTRYS");
                if (entrysNode != null)
                {
                    return !entrysNode.IsEmpty;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether this element holds properties that are not part of the split key.
        /// </summary>
        /// <param name="splitKeyList">The split key descriptors.</param>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(this.Entrys) && this.Entrys.Any();
        }

        /// <summary>
        /// Builds the split key from the given XML node.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="node">The XML node.</param>
        public static string ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }

        /// <summary>
        /// Gets the split key of this element.
        /// </summary>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = this.ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }

        /// <summary>
        /// Deletes the non split properties of the variation point.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Gets the descriptors whose changes affect the readable split key.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> descriptors =
                (System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
        #endregion
    }
    #endregion
}
