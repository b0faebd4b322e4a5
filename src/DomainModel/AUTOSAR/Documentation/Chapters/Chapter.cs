namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A chapter of a document (CHAPTER): block content, topics and sub-chapters are embedded in the element itself.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 162)]
    public class Chapter : Identifiable, IChapter
    {
        #region Descriptor storage
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> helpEntryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapterContent, ChapterContent> chapterContentDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery> topicOrMsrQueryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery> chapterOrMsrQueryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> siDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> viewDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        #endregion

        #region Constructors
        [GeneratedCode("AR", "")]
        public Chapter(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "Chapter"; } }

        [GeneratedCode("AR", "")]
        public Chapter(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected Chapter(Chapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!helpEntryDescriptor.IsInitialized)
                {
                    helpEntryDescriptor.Initialize(this, HelpEntryStatic);
                }
                return helpEntryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic HelpEntryStatic => ChapterStatic.HelpEntry ??= new PrimitiveDescriptorStatic("HelpEntry");

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapterContent> ChapterContent
        {
            get
            {
                chapterContentDescriptor = chapterContentDescriptor ?? new CreateablePropertyDescriptor<IChapterContent, ChapterContent>();
                if (!chapterContentDescriptor.IsInitialized)
                {
                    chapterContentDescriptor.Initialize(this, ChapterContentStatic, () => new ChapterContent(this));
                }
                return chapterContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ChapterContentStatic => ChapterStatic.ChapterContent ??= new PropertyDescriptorStatic("ChapterContent");

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ITopicOrMsrQuery> TopicOrMsrQuery
        {
            get
            {
                topicOrMsrQueryDescriptor = topicOrMsrQueryDescriptor ?? new CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>();
                if (!topicOrMsrQueryDescriptor.IsInitialized)
                {
                    topicOrMsrQueryDescriptor.Initialize(this, TopicOrMsrQueryStatic, () => new TopicOrMsrQuery(this));
                }
                return topicOrMsrQueryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TopicOrMsrQueryStatic => ChapterStatic.TopicOrMsrQuery ??= new PropertyDescriptorStatic("TopicOrMsrQuery");

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapterOrMsrQuery> ChapterOrMsrQuery
        {
            get
            {
                chapterOrMsrQueryDescriptor = chapterOrMsrQueryDescriptor ?? new CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>();
                if (!chapterOrMsrQueryDescriptor.IsInitialized)
                {
                    chapterOrMsrQueryDescriptor.Initialize(this, ChapterOrMsrQueryStatic, () => new ChapterOrMsrQuery(this));
                }
                return chapterOrMsrQueryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ChapterOrMsrQueryStatic => ChapterStatic.ChapterOrMsrQuery ??= new PropertyDescriptorStatic("ChapterOrMsrQuery");

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => ChapterStatic.VariationPoint ??= new PropertyDescriptorStatic("VariationPoint");

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic);
                }
                return siDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic => ChapterStatic.Si ??= new PrimitiveDescriptorStatic("Si");

        /// <summary>
        /// The view to which this element belongs.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, checkSet: (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                }
                return viewDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic => ChapterStatic.View ??= new PrimitiveDescriptorStatic("View");

        /// <summary>
        /// Specifies whether a page break shall be generated.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!break_Descriptor.IsInitialized)
                {
                    break_Descriptor.Initialize(this, Break_Static);
                }
                return break_Descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static => ChapterStatic.Break_ ??= new PrimitiveDescriptorStatic("Break_");

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic);
                }
                return keepWithPreviousDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic => ChapterStatic.KeepWithPrevious ??= new PrimitiveDescriptorStatic("KeepWithPrevious");
        #endregion

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Chapter(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the attributes and the content of CHAPTER. The three content groups are embedded in the
        /// CHAPTER element itself, so each reads the same node (their own S and T belong to the chapter).
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute attribute;
            if ((attribute = node.Attribute("SI")) != null) Si.Set((string)attribute);
            else if (clearNonSplits) Si.Set((string)null);

            if ((attribute = node.Attribute("VIEW")) != null) View.Set((string)attribute);
            else if (clearNonSplits) View.Set((string)null);

            if ((attribute = node.Attribute("BREAK")) != null)
            {
                switch (attribute.Value)
                {
                    case "BREAK": Break_.Set(ChapterEnumBreakEnum.Break); break;
                    case "NO-BREAK": Break_.Set(ChapterEnumBreakEnum.NoBreak); break;
                }
            }
            else if (clearNonSplits) Break_.Set(ChapterEnumBreakEnum.Undefined);

            if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch (attribute.Value)
                {
                    case "KEEP": KeepWithPrevious.Set(KeepWithPreviousEnum.Keep); break;
                    case "NO-KEEP": KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep); break;
                }
            }
            else if (clearNonSplits) KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);

            if ((attribute = node.Attribute("HELP-ENTRY")) != null) HelpEntry.Set((string)attribute);
            else if (clearNonSplits) HelpEntry.Set((string)null);

            ReadEmbedded(ChapterContent, node, ref atElement, protocol, clearNonSplits);
            ReadEmbedded(TopicOrMsrQuery, node, ref atElement, protocol, clearNonSplits);
            ReadEmbedded(ChapterOrMsrQuery, node, ref atElement, protocol, clearNonSplits);

            XElement variationPointNode;
            if ((variationPointNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(variationPointNode, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        private static void ReadEmbedded<T>(ICreateablePropertyDescriptor<T> content, XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits) where T : class, IARObject
        {
            if (node.IsEmpty)
            {
                if (clearNonSplits && content.Value != null)
                {
                    content.Clear();
                }
                return;
            }
            if (content.Value == null)
            {
                content.SetNew(false);
            }
            ((ARObject)(object)content.Value).ReadFromXml(node, ref atElement, protocol);
            content.Value.S.Set(null);
            content.Value.T.Set(null);
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ChapterContent.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ChapterContent))))
            {
                ChapterContent.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            }
            if (TopicOrMsrQuery.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TopicOrMsrQuery))))
            {
                TopicOrMsrQuery.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            }
            if (ChapterOrMsrQuery.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ChapterOrMsrQuery))))
            {
                ChapterOrMsrQuery.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            }
            if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(Si.Value)) writer.WriteAttributeString("SI", Si.Value);
            if (!string.IsNullOrEmpty(View.Value)) writer.WriteAttributeString("VIEW", View.Value);
            switch (Break_.Value)
            {
                case ChapterEnumBreakEnum.Break: writer.WriteAttributeString("BREAK", "BREAK"); break;
                case ChapterEnumBreakEnum.NoBreak: writer.WriteAttributeString("BREAK", "NO-BREAK"); break;
            }
            switch (KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep: writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP"); break;
                case KeepWithPreviousEnum.NoKeep: writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP"); break;
            }
            if (!string.IsNullOrEmpty(HelpEntry.Value)) writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Si)) Si.Set((string)null);
            if (!splitKeyList.Contains(View)) View.Set((string)null);
            if (!splitKeyList.Contains(Break_)) Break_.Set(ChapterEnumBreakEnum.Undefined);
            if (!splitKeyList.Contains(KeepWithPrevious)) KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            if (!splitKeyList.Contains(HelpEntry)) HelpEntry.Set((string)null);
            if (!splitKeyList.Contains(ChapterContent)) ChapterContent.Clear();
            if (!splitKeyList.Contains(TopicOrMsrQuery)) TopicOrMsrQuery.Clear();
            if (!splitKeyList.Contains(ChapterOrMsrQuery)) ChapterOrMsrQuery.Clear();
            if (!splitKeyList.Contains(VariationPoint)) VariationPoint.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            foreach (var name in new[] { "SI", "VIEW", "BREAK", "KEEP-WITH-PREVIOUS", "HELP-ENTRY" })
            {
                if (!splitKeyList.Contains(name) && node.Attribute(name) != null)
                {
                    return true;
                }
            }
            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Si) && Si.Value != null)
                || (!splitKeyList.Contains(View) && View.Value != null)
                || (!splitKeyList.Contains(Break_) && Break_.Value != ChapterEnumBreakEnum.Undefined)
                || (!splitKeyList.Contains(KeepWithPrevious) && KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
                || (!splitKeyList.Contains(HelpEntry) && HelpEntry.Value != null)
                || (!splitKeyList.Contains(ChapterContent) && ChapterContent.Value != null)
                || (!splitKeyList.Contains(TopicOrMsrQuery) && TopicOrMsrQuery.Value != null)
                || (!splitKeyList.Contains(ChapterOrMsrQuery) && ChapterOrMsrQuery.Value != null)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }
    }
}
