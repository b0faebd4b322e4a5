namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;

    [ContextIDAttribute(101, 100, 227)]
    [DataContract(IsReference = true)]
    public class PredefinedChapter : ARObject, IPredefinedChapter
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IChapterContent, ChapterContent> chapterContentDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery> topicOrMsrQueryDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery> chapterOrMsrQueryDescriptor;

        [GeneratedCode("AR", "")]
        public PredefinedChapter(BaseElement owner) :
            base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PredefinedChapter(PredefinedChapter source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapterContent> ChapterContent
        {
            get
            {
                chapterContentDescriptor = chapterContentDescriptor ?? new CreateablePropertyDescriptor<IChapterContent, ChapterContent>();
                if (!chapterContentDescriptor.IsInitialized)
                {
                    chapterContentDescriptor.Initialize(
                        this,
                        ChapterContentStatic,
                        () => new ChapterContent(this),
                        true,
                        false);
                }

                return chapterContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ChapterContentStatic
        {
            get => PredefinedChapterStatic.ChapterContent ?? (PredefinedChapterStatic.ChapterContent = new PropertyDescriptorStatic("ChapterContent"));
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ITopicOrMsrQuery> TopicOrMsrQuery
        {
            get
            {
                topicOrMsrQueryDescriptor = topicOrMsrQueryDescriptor ?? new CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>();
                if (!topicOrMsrQueryDescriptor.IsInitialized)
                {
                    topicOrMsrQueryDescriptor.Initialize(
                        this,
                        TopicOrMsrQueryStatic,
                        () => new TopicOrMsrQuery(this),
                        true,
                        false);
                }

                return topicOrMsrQueryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TopicOrMsrQueryStatic
        {
            get => PredefinedChapterStatic.TopicOrMsrQuery ?? (PredefinedChapterStatic.TopicOrMsrQuery = new PropertyDescriptorStatic("TopicOrMsrQuery"));
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapterOrMsrQuery> ChapterOrMsrQuery
        {
            get
            {
                chapterOrMsrQueryDescriptor = chapterOrMsrQueryDescriptor ?? new CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>();
                if (!chapterOrMsrQueryDescriptor.IsInitialized)
                {
                    chapterOrMsrQueryDescriptor.Initialize(
                        this,
                        ChapterOrMsrQueryStatic,
                        () => new ChapterOrMsrQuery(this),
                        true,
                        false);
                }

                return chapterOrMsrQueryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ChapterOrMsrQueryStatic
        {
            get => PredefinedChapterStatic.ChapterOrMsrQuery ?? (PredefinedChapterStatic.ChapterOrMsrQuery = new PropertyDescriptorStatic("ChapterOrMsrQuery"));
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PredefinedChapter(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (node.IsEmpty)
            {
                if (clearNonSplits && (this.ChapterContent.Value != null))
                {
                    this.ChapterContent.Clear();
                }
            }
            else
            {
                if (this.ChapterContent.Value == null)
                {
                    this.ChapterContent.SetNew();
                }

                ((ARObject)this.ChapterContent.Value).ReadFromXml(node, ref atElement, protocol);
                this.ChapterContent.Value.S.Set(null);
                this.ChapterContent.Value.T.Set(null);
            }

            if (node.IsEmpty)
            {
                if (clearNonSplits && (this.TopicOrMsrQuery.Value != null))
                {
                    this.TopicOrMsrQuery.Clear();
                }
            }
            else
            {
                if (this.TopicOrMsrQuery.Value == null)
                {
                    this.TopicOrMsrQuery.SetNew();
                }

                ((ARObject)this.TopicOrMsrQuery.Value).ReadFromXml(node, ref atElement, protocol);
                this.TopicOrMsrQuery.Value.S.Set(null);
                this.TopicOrMsrQuery.Value.T.Set(null);
            }

            if (node.IsEmpty)
            {
                if (clearNonSplits && (this.ChapterOrMsrQuery.Value != null))
                {
                    this.ChapterOrMsrQuery.Clear();
                }
            }
            else
            {
                if (this.ChapterOrMsrQuery.Value == null)
                {
                    this.ChapterOrMsrQuery.SetNew();
                }

                ((ARObject)this.ChapterOrMsrQuery.Value).ReadFromXml(node, ref atElement, protocol);
                this.ChapterOrMsrQuery.Value.S.Set(null);
                this.ChapterOrMsrQuery.Value.T.Set(null);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ChapterContent.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ChapterContent)))
                {
                    this.ChapterContent.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                }
            }

            if (this.TopicOrMsrQuery.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TopicOrMsrQuery)))
                {
                    this.TopicOrMsrQuery.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                }
            }

            if (this.ChapterOrMsrQuery.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ChapterOrMsrQuery)))
                {
                    this.ChapterOrMsrQuery.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ChapterContent))
            {
                this.ChapterContent.Clear();
            }

            if (!splitKeyList.Contains(this.TopicOrMsrQuery))
            {
                this.TopicOrMsrQuery.Clear();
            }

            if (!splitKeyList.Contains(this.ChapterOrMsrQuery))
            {
                this.ChapterOrMsrQuery.Clear();
            }
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((splitKeyList.Contains(this.ChapterContent) || (this.ChapterContent.Value == null)) &&
                (splitKeyList.Contains(this.TopicOrMsrQuery) || (this.TopicOrMsrQuery.Value == null)))
            {
                return !splitKeyList.Contains(this.ChapterOrMsrQuery) && (this.ChapterOrMsrQuery.Value != null);
            }

            return true;
        }
    }
}
