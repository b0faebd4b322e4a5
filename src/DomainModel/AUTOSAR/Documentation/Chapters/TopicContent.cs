using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using SdBaseFramework = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using MsrQuery = torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
using TextModel = torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using BlockElements = torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using EF = torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Foundation = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using RD = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using RFA = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    [RFA::ContextID(101, 100, 166)]
    [DataContract(IsReference = true)]
    [GeneratedCode("AR", "")]
    public class TopicContent: SdBaseFramework.ARObject, ITopicContent
    {
        #region Constructor                   
#pragma warning disable
        [GeneratedCode("AR", "")]
        public TopicContent(Foundation.BaseElement owner)
            : base(owner)
        {
        }

#pragma warning restore
        #endregion

        #region Copy Constructor
#pragma warning disable
        [GeneratedCode("AR", "")]
        protected TopicContent(TopicContent source, Foundation.IBaseElement newOwner, Foundation.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

#pragma warning restore

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override Foundation.BaseElement CreateElementForCopy(Foundation.IBaseElement newOwner, Foundation.ICopyProtocol copyProtocol)
        {
            return new TopicContent(this, newOwner, copyProtocol);
        }
        #endregion

        #region ReadFromXml
#pragma warning disable

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, EF::Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                MsrQueryP2.Clear();
                P.Clear();
                Verbatim.Clear();
                List.Clear();
                DefList.Clear();
                LabeledList.Clear();
                Formula.Clear();
                Figure.Clear();
                Note.Clear();
                Trace.Clear();
                StructuredReq.Clear();
                Table.Clear();
                TraceableTable.Clear();
            }
            foreach (var childNode in node.Nodes())
            {
                if (childNode is not System.Xml.Linq.XElement element)
                {
                    continue;
                }
                switch (element.Name.LocalName)
                {
                    case "MSR-QUERY-P-2":
                        ((SdBaseFramework::ARObject)MsrQueryP2.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "P":
                        ((SdBaseFramework::ARObject)P.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "VERBATIM":
                        ((SdBaseFramework::ARObject)Verbatim.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "LIST":
                        ((SdBaseFramework::ARObject)List.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "DEF-LIST":
                        ((SdBaseFramework::ARObject)DefList.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "LABELED-LIST":
                        ((SdBaseFramework::ARObject)LabeledList.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "FORMULA":
                        ((SdBaseFramework::ARObject)Formula.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "FIGURE":
                        ((SdBaseFramework::ARObject)Figure.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "NOTE":
                        ((SdBaseFramework::ARObject)Note.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "TRACE":
                        Trace.AddNew(false).Uuid.Set(null);
                        ((SdBaseFramework::ARObject)Trace.Last()).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "STRUCTURED-REQ":
                        StructuredReq.AddNew(false).Uuid.Set(null);
                        ((SdBaseFramework::ARObject)StructuredReq.Last()).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "TABLE":
                        ((SdBaseFramework::ARObject)Table.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
                        break;
                    case "TRACEABLE-TABLE":
                        TraceableTable.AddNew(false).Uuid.Set(null);
                        ((SdBaseFramework::ARObject)TraceableTable.Last()).ReadFromXml(element, ref atElement, protocol);
                        break;
                }
            }
        }

#pragma warning restore
        #endregion

        #region WriteToXml
#pragma warning disable
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, EF::IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<RD::IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((MixedContent != null) & writeNonSplits)
            {
                foreach (RD::MixedContentElement element in MixedContent.MixedContentElements)
                {
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    EF::Xml.XmlReaderHelper.WriteMixedContent(element, writer);
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<RD::IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(MixedContent))
            {
                MixedContent.Clear();
            }
            if (!splitKeyList.Contains(MsrQueryP2))
            {
                MsrQueryP2.Clear();
            }
            if (!splitKeyList.Contains(P))
            {
                P.Clear();
            }
            if (!splitKeyList.Contains(Verbatim))
            {
                Verbatim.Clear();
            }
            if (!splitKeyList.Contains(List))
            {
                List.Clear();
            }
            if (!splitKeyList.Contains(DefList))
            {
                DefList.Clear();
            }
            if (!splitKeyList.Contains(LabeledList))
            {
                LabeledList.Clear();
            }
            if (!splitKeyList.Contains(Formula))
            {
                Formula.Clear();
            }
            if (!splitKeyList.Contains(Figure))
            {
                Figure.Clear();
            }
            if (!splitKeyList.Contains(Note))
            {
                Note.Clear();
            }
            if (!splitKeyList.Contains(Trace))
            {
                Trace.Clear();
            }
            if (!splitKeyList.Contains(StructuredReq))
            {
                StructuredReq.Clear();
            }
            if (!splitKeyList.Contains(Table))
            {
                Table.Clear();
            }
            if (!splitKeyList.Contains(TraceableTable))
            {
                TraceableTable.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            System.Xml.Linq.XElement elementNode;
            if (!splitKeyList.Contains("MSR-QUERY-P-2"))
            {
                elementNode = node.Element(node.Name.Namespace + "MSR-QUERY-P-2");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("P"))
            {
                elementNode = node.Element(node.Name.Namespace + "P");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("VERBATIM"))
            {
                elementNode = node.Element(node.Name.Namespace + "VERBATIM");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("LIST"))
            {
                elementNode = node.Element(node.Name.Namespace + "LIST");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("DEF-LIST"))
            {
                elementNode = node.Element(node.Name.Namespace + "DEF-LIST");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("LABELED-LIST"))
            {
                elementNode = node.Element(node.Name.Namespace + "LABELED-LIST");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("FORMULA"))
            {
                elementNode = node.Element(node.Name.Namespace + "FORMULA");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("FIGURE"))
            {
                elementNode = node.Element(node.Name.Namespace + "FIGURE");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("NOTE"))
            {
                elementNode = node.Element(node.Name.Namespace + "NOTE");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("TRACE"))
            {
                elementNode = node.Element(node.Name.Namespace + "TRACE");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("STRUCTURED-REQ"))
            {
                elementNode = node.Element(node.Name.Namespace + "STRUCTURED-REQ");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("TABLE"))
            {
                elementNode = node.Element(node.Name.Namespace + "TABLE");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("TRACEABLE-TABLE"))
            {
                elementNode = node.Element(node.Name.Namespace + "TRACEABLE-TABLE");
                if (elementNode != null && !elementNode.IsEmpty)
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(System.Collections.Generic.HashSet<RD::IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(MixedContent) && MixedContent.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(MsrQueryP2) && MsrQueryP2.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(P) && P.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Verbatim) && Verbatim.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(List) && List.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(DefList) && DefList.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(LabeledList) && LabeledList.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Formula) && Formula.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Figure) && Figure.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Note) && Note.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Trace) && Trace.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(StructuredReq) && StructuredReq.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Table) && Table.Any())
            {
                return true;
            }
            return (!splitKeyList.Contains(TraceableTable) && TraceableTable.Any());
        }

#pragma warning restore
        #endregion

        #region Properties
#pragma warning disable
        #region MixedContent
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
        private RD::MixedContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        public RD::IMixedContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor ??= new RD::MixedContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false, null, null, null);
                }
                return mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                return TopicContentStatic.MixedContent ??= new RD::MixedContentDescriptorStatic("MixedContent");
            }
        }

        #endregion

        #region MsrQueryP2
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<MsrQuery::IMsrQueryP2, MsrQuery::MsrQueryP2> msrQueryP2Descriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<MsrQuery::IMsrQueryP2> MsrQueryP2
        {
            get
            {
                msrQueryP2Descriptor ??= new RD::CreateableListDescriptor<MsrQuery::IMsrQueryP2, MsrQuery::MsrQueryP2>();
                if (!msrQueryP2Descriptor.IsInitialized)
                {
                    msrQueryP2Descriptor.Initialize(this, MsrQueryP2Static, () => new MsrQuery::MsrQueryP2(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return msrQueryP2Descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic MsrQueryP2Static
        {
            get
            {
                return TopicContentStatic.MsrQueryP2 ??= new RD::ListDescriptorStatic("MsrQueryP2");
            }
        }

        #endregion

        #region P
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<TextModel::IMultiLanguageParagraph, TextModel::MultiLanguageParagraph> pDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<TextModel::IMultiLanguageParagraph> P
        {
            get
            {
                pDescriptor ??= new RD::CreateableListDescriptor<TextModel::IMultiLanguageParagraph, TextModel::MultiLanguageParagraph>();
                if (!pDescriptor.IsInitialized)
                {
                    pDescriptor.Initialize(this, PStatic, () => new TextModel::MultiLanguageParagraph(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return pDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic PStatic
        {
            get
            {
                return TopicContentStatic.P ??= new RD::ListDescriptorStatic("P");
            }
        }

        #endregion

        #region Verbatim
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<TextModel::IMultiLanguageVerbatim, TextModel::MultiLanguageVerbatim> verbatimDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<TextModel::IMultiLanguageVerbatim> Verbatim
        {
            get
            {
                verbatimDescriptor ??= new RD::CreateableListDescriptor<TextModel::IMultiLanguageVerbatim, TextModel::MultiLanguageVerbatim>();
                if (!verbatimDescriptor.IsInitialized)
                {
                    verbatimDescriptor.Initialize(this, VerbatimStatic, () => new TextModel::MultiLanguageVerbatim(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return verbatimDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic VerbatimStatic
        {
            get
            {
                return TopicContentStatic.Verbatim ??= new RD::ListDescriptorStatic("Verbatim");
            }
        }

        #endregion

        #region List
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::IList, BlockElements::List> listDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::IList> List
        {
            get
            {
                listDescriptor ??= new RD::CreateableListDescriptor<BlockElements::IList, BlockElements::List>();
                if (!listDescriptor.IsInitialized)
                {
                    listDescriptor.Initialize(this, ListStatic, () => new BlockElements::List(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return listDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic ListStatic
        {
            get
            {
                return TopicContentStatic.List ??= new RD::ListDescriptorStatic("List");
            }
        }

        #endregion

        #region DefList
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::IDefList, BlockElements::DefList> defListDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::IDefList> DefList
        {
            get
            {
                defListDescriptor ??= new RD::CreateableListDescriptor<BlockElements::IDefList, BlockElements::DefList>();
                if (!defListDescriptor.IsInitialized)
                {
                    defListDescriptor.Initialize(this, DefListStatic, () => new BlockElements::DefList(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return defListDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic DefListStatic
        {
            get
            {
                return TopicContentStatic.DefList ??= new RD::ListDescriptorStatic("DefList");
            }
        }

        #endregion

        #region LabeledList
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::ILabeledList, BlockElements::LabeledList> labeledListDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::ILabeledList> LabeledList
        {
            get
            {
                labeledListDescriptor ??= new RD::CreateableListDescriptor<BlockElements::ILabeledList, BlockElements::LabeledList>();
                if (!labeledListDescriptor.IsInitialized)
                {
                    labeledListDescriptor.Initialize(this, LabeledListStatic, () => new BlockElements::LabeledList(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return labeledListDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic LabeledListStatic
        {
            get
            {
                return TopicContentStatic.LabeledList ??= new RD::ListDescriptorStatic("LabeledList");
            }
        }

        #endregion

        #region Formula
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::IMlFormula, BlockElements::MlFormula> formulaDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::IMlFormula> Formula
        {
            get
            {
                formulaDescriptor ??= new RD::CreateableListDescriptor<BlockElements::IMlFormula, BlockElements::MlFormula>();
                if (!formulaDescriptor.IsInitialized)
                {
                    formulaDescriptor.Initialize(this, FormulaStatic, () => new BlockElements::MlFormula(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return formulaDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic FormulaStatic
        {
            get
            {
                return TopicContentStatic.Formula ??= new RD::ListDescriptorStatic("Formula");
            }
        }

        #endregion

        #region Figure
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::IMlFigure, BlockElements::MlFigure> figureDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::IMlFigure> Figure
        {
            get
            {
                figureDescriptor ??= new RD::CreateableListDescriptor<BlockElements::IMlFigure, BlockElements::MlFigure>();
                if (!figureDescriptor.IsInitialized)
                {
                    figureDescriptor.Initialize(this, FigureStatic, () => new BlockElements::MlFigure(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return figureDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic FigureStatic
        {
            get
            {
                return TopicContentStatic.Figure ??= new RD::ListDescriptorStatic("Figure");
            }
        }

        #endregion

        #region Note
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::INote, BlockElements::Note> noteDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::INote> Note
        {
            get
            {
                noteDescriptor ??= new RD::CreateableListDescriptor<BlockElements::INote, BlockElements::Note>();
                if (!noteDescriptor.IsInitialized)
                {
                    noteDescriptor.Initialize(this, NoteStatic, () => new BlockElements::Note(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return noteDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic NoteStatic
        {
            get
            {
                return TopicContentStatic.Note ??= new RD::ListDescriptorStatic("Note");
            }
        }

        #endregion

        #region Trace
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::ITraceableText, BlockElements::TraceableText> traceDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::ITraceableText> Trace
        {
            get
            {
                traceDescriptor ??= new RD::CreateableListDescriptor<BlockElements::ITraceableText, BlockElements::TraceableText>();
                if (!traceDescriptor.IsInitialized)
                {
                    traceDescriptor.Initialize(this, TraceStatic, () => new BlockElements::TraceableText(Foundation.ElementNameHelper.CreateNewDefaultName(this, "Trace"), this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return traceDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic TraceStatic
        {
            get
            {
                return TopicContentStatic.Trace ??= new RD::ListDescriptorStatic("Trace");
            }
        }

        #endregion

        #region StructuredReq
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::IStructuredReq, BlockElements::StructuredReq> structuredReqDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::IStructuredReq> StructuredReq
        {
            get
            {
                structuredReqDescriptor ??= new RD::CreateableListDescriptor<BlockElements::IStructuredReq, BlockElements::StructuredReq>();
                if (!structuredReqDescriptor.IsInitialized)
                {
                    structuredReqDescriptor.Initialize(this, StructuredReqStatic, () => new BlockElements::StructuredReq(Foundation.ElementNameHelper.CreateNewDefaultName(this, "StructuredReq"), this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return structuredReqDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic StructuredReqStatic
        {
            get
            {
                return TopicContentStatic.StructuredReq ??= new RD::ListDescriptorStatic("StructuredReq");
            }
        }

        #endregion

        #region Table
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::ITable, BlockElements::Table> tableDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::ITable> Table
        {
            get
            {
                tableDescriptor ??= new RD::CreateableListDescriptor<BlockElements::ITable, BlockElements::Table>();
                if (!tableDescriptor.IsInitialized)
                {
                    tableDescriptor.Initialize(this, TableStatic, () => new BlockElements::Table(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return tableDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic TableStatic
        {
            get
            {
                return TopicContentStatic.Table ??= new RD::ListDescriptorStatic("Table");
            }
        }

        #endregion

        #region TraceableTable
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RD::CreateableListDescriptor<BlockElements::ITraceableTable, BlockElements::TraceableTable> traceableTableDescriptor;

        [GeneratedCode("AR", "")]
        public RD::ICreateableListDescriptor<BlockElements::ITraceableTable> TraceableTable
        {
            get
            {
                traceableTableDescriptor ??= new RD::CreateableListDescriptor<BlockElements::ITraceableTable, BlockElements::TraceableTable>();
                if (!traceableTableDescriptor.IsInitialized)
                {
                    traceableTableDescriptor.Initialize(this, TraceableTableStatic, () => new BlockElements::TraceableTable(Foundation.ElementNameHelper.CreateNewDefaultName(this, "TraceableTable"), this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return traceableTableDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static RD::IListDescriptorStatic TraceableTableStatic
        {
            get
            {
                return TopicContentStatic.TraceableTable ??= new RD::ListDescriptorStatic("TraceableTable");
            }
        }

        #endregion

#pragma warning restore
        #endregion
    }
}
