namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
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
    [ContextID(101, 100, 122)]
    public abstract class MultilanguageReferrable : Referrable, IMultilanguageReferrable
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> longNameDescriptor;

        [GeneratedCode("AR", "")]
        public MultilanguageReferrable(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "MultilanguageReferrable";
            }
        }

        [GeneratedCode("AR", "")]
        public MultilanguageReferrable(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected MultilanguageReferrable(MultilanguageReferrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> LongName
        {
            get
            {
                this.longNameDescriptor = this.longNameDescriptor ?? new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>();

                if (this.longNameDescriptor.IsInitialized == false)
                {
                    this.longNameDescriptor.Initialize(this, LongNameStatic, () => { return new MultilanguageLongName(this); }, true, false, null, null);
                }

                return this.longNameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LongNameStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = MultilanguageReferrableStatic.LongName;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("LongName");
                    MultilanguageReferrableStatic.LongName = descriptorStatic;
                }

                return descriptorStatic;
            }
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
            if ((element = node.Element(node.Name.Namespace + "LONG-NAME")) != null)
            {
                if (this.LongName.Value == null)
                {
                    this.LongName.SetNew(false);
                }

                ((ARObject)this.LongName.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits == true)
                {
                    if (this.LongName.Value != null)
                    {
                        this.LongName.Clear();
                    }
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

            if (this.LongName.Value != null
                 && (writeNonSplits == true
                     || (splitKeyList != null && splitKeyList.Contains(this.LongName) == true)))
            {
                writer.WriteStartElement("LONG-NAME");
                this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Deletes the content of the non split properties.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (splitKeyList.Contains(this.LongName) == false)
            {
                this.LongName.Clear();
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

            if (splitKeyList.Contains("LONG-NAME") == false
                      && node.Element(node.Name.Namespace + "LONG-NAME") != null)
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

            if (splitKeyList.Contains(this.LongName) == false
                      && this.LongName.Value != null)
            {
                return true;
            }

            return false;
        }
    }
}
