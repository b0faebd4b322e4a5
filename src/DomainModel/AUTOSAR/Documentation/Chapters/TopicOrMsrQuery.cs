namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    #region Implementation

    /// <summary>
    /// AUTOSAR element TopicOrMsrQuery
    /// </summary>
    [ContextID(101, 100, 201)]
    [DataContract(IsReference = true)]
    public class TopicOrMsrQuery : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ITopicOrMsrQuery
    {
        /// <summary>
        /// Constructor with owner parameter.
        /// </summary>
        [GeneratedCode("AR", "")]
        public TopicOrMsrQuery(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source object to be copied.</param>
        /// <param name="newOwner">The owner of the cloned object.</param>
        /// <param name="copyProtocol">The copy protocol to take care of the copy process.</param>
        [GeneratedCode("AR", "")]
        protected TopicOrMsrQuery(TopicOrMsrQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, Order = Int32.MaxValue - 2, EmitDefaultValue = false)]
        private MixedContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ITopic1, Topic1> topic1Descriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryTopic1, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryTopic1> msrQueryTopic1Descriptor;

        /// <summary>
        /// Descriptor for mixed content element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedContentDescriptor();
                if (!this.mixedContentDescriptor.IsInitialized)
                {
                    this.mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false);
                }
                return this.mixedContentDescriptor;
            }
        }

        /// <summary>
        /// Get the static part of the descriptor for MixedContent.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                return TopicOrMsrQueryStatic.MixedContent ?? (TopicOrMsrQueryStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));
            }
        }

        /// <summary>
        /// Descriptor for split element Topic1.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITopic1> Topic1
        {
            get
            {
                this.topic1Descriptor = this.topic1Descriptor ?? new CreateableListDescriptor<ITopic1, Topic1>();
                if (!this.topic1Descriptor.IsInitialized)
                {
                    this.topic1Descriptor.Initialize(this, Topic1Static, () => new Topic1(ElementNameHelper.CreateNewDefaultName(this, "Topic1"), this), true, 0, 255, false, () => MixedContent);
                }
                return this.topic1Descriptor;
            }
        }

        /// <summary>
        /// Get the static part of the descriptor for Topic1.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic Topic1Static
        {
            get
            {
                return TopicOrMsrQueryStatic.Topic1 ?? (TopicOrMsrQueryStatic.Topic1 = new ListDescriptorStatic("Topic1"));
            }
        }

        /// <summary>
        /// Descriptor for split element MsrQueryTopic1.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryTopic1> MsrQueryTopic1
        {
            get
            {
                this.msrQueryTopic1Descriptor = this.msrQueryTopic1Descriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryTopic1, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryTopic1>();
                if (!this.msrQueryTopic1Descriptor.IsInitialized)
                {
                    this.msrQueryTopic1Descriptor.Initialize(this, MsrQueryTopic1Static, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryTopic1(this), true, 0, 255, false, () => MixedContent);
                }
                return this.msrQueryTopic1Descriptor;
            }
        }

        /// <summary>
        /// Get the static part of the descriptor for MsrQueryTopic1.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic MsrQueryTopic1Static
        {
            get
            {
                return TopicOrMsrQueryStatic.MsrQueryTopic1 ?? (TopicOrMsrQueryStatic.MsrQueryTopic1 = new ListDescriptorStatic("MsrQueryTopic1"));
            }
        }
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TopicOrMsrQuery(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Read attributes and content of the element from the given xml node.
        /// </summary>
        /// <param name="node">XElement to read from.</param>
        /// <param name="protocol">Read protocol for resolving references.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.Topic1.Clear();
                this.MsrQueryTopic1.Clear();
            }
            foreach (XNode element in node.Nodes())
            {
                XElement xmlElement = element as XElement;
                if (xmlElement != null)
                {
                    switch (xmlElement.Name.LocalName)
                    {
                        case "TOPIC-1":
                            ((Topic1)this.Topic1.AddNew(false)).Uuid.Set(null);
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Topic1.Last<ITopic1>()).ReadFromXml(xmlElement, ref atElement, protocol, true);
                            break;
                        case "MSR-QUERY-TOPIC-1":
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)MsrQueryTopic1.AddNew(false)).ReadFromXml(xmlElement, ref atElement, protocol, true);
                            break;
                    }
                }
            }
        }

        #region Serialization

        /// <summary>
        /// Writes the element to XML.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((this.MixedContent != null) && writeNonSplits)
            {
                foreach (MixedContentElement content in this.MixedContent.MixedContentElements)
                {
                    if (content.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(content.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(content, writer);
                    if (content.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(MixedContent))
            {
                MixedContent.Clear();
            }

            if (!splitKeyList.Contains(Topic1))
            {
                this.Topic1.Clear();
            }

            if (!splitKeyList.Contains(MsrQueryTopic1))
            {
                MsrQueryTopic1.Clear();
            }
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement child;
            if (!splitKeyList.Contains("TOPIC-1")
               && (child = node.Element(node.Name.Namespace + "TOPIC-1")) != null
               && !child.IsEmpty)
            {
                return true;
            }

            if (!splitKeyList.Contains("MSR-QUERY-TOPIC-1")
               && (child = node.Element(node.Name.Namespace + "MSR-QUERY-TOPIC-1")) != null
               && !child.IsEmpty)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(MixedContent)
               && MixedContent.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(Topic1)
               && Topic1.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(MsrQueryTopic1)
               && MsrQueryTopic1.Any())
            {
                return true;
            }

            return false;
        }

        #endregion
    }
    #endregion
}
