namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraphSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Paragraph text with inline markup (TT, BR, XREF, XREF-TARGET, E, FT, SUP, SUB, IE, STD, XDOC, XFILE, TRACE-REF):
    /// the text runs and the inline elements keep their document order in <see cref="MixedContent" />.
    /// </summary>
    [ContextID(101, 100, 131)]
    [DataContract(IsReference = true)]
    public abstract class MixedContentForParagraph : ARObject, IMixedContentForParagraph
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
        private MixedStringContentDescriptor mixedContentDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IBr, Br> brDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISlParagraph, SlParagraph> ftDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARListDescriptor<ITraceRef> traceRefDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ITt, Tt> ttDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IXref, Xref> xrefDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IXrefTarget, XrefTarget> xrefTargetDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IEmphasisText, EmphasisText> eDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> supDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> subDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IIndexEntry, IndexEntry> ieDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IStd, Std> stdDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IXdoc, Xdoc> xdocDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IXfile, Xfile> xfileDescriptor;
        [GeneratedCode("AR", "")]
        public MixedContentForParagraph(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected MixedContentForParagraph(MixedContentForParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false, null, null, null);
                }
                return mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic => MixedContentForParagraphStatic.MixedContent ??= new MixedContentDescriptorStatic("MixedContent");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBr> Br
        {
            get
            {
                brDescriptor = brDescriptor ?? new CreateableListDescriptor<IBr, Br>();
                if (!brDescriptor.IsInitialized)
                {
                    brDescriptor.Initialize(this, BrStatic, () => new Br(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return brDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BrStatic => MixedContentForParagraphStatic.Br ??= new ListDescriptorStatic("Br");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISlParagraph> Ft
        {
            get
            {
                ftDescriptor = ftDescriptor ?? new CreateableListDescriptor<ISlParagraph, SlParagraph>();
                if (!ftDescriptor.IsInitialized)
                {
                    ftDescriptor.Initialize(this, FtStatic, () => new SlParagraph(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return ftDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic FtStatic => MixedContentForParagraphStatic.Ft ??= new ListDescriptorStatic("Ft");
        [GeneratedCode("AR", "")]
        public IARListDescriptor<ITraceRef> TraceRef
        {
            get
            {
                traceRefDescriptor = traceRefDescriptor ?? new ARListDescriptor<ITraceRef>();
                if (!traceRefDescriptor.IsInitialized)
                {
                    traceRefDescriptor.Initialize(this, TraceRefStatic, true, 0, 255, false, false, false, () => MixedContent, null, null, null);
                }
                return traceRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TraceRefStatic => MixedContentForParagraphStatic.TraceRef ??= new ListDescriptorStatic("TraceRef");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITt> Tt
        {
            get
            {
                ttDescriptor = ttDescriptor ?? new CreateableListDescriptor<ITt, Tt>();
                if (!ttDescriptor.IsInitialized)
                {
                    ttDescriptor.Initialize(this, TtStatic, () => new Tt(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return ttDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TtStatic => MixedContentForParagraphStatic.Tt ??= new ListDescriptorStatic("Tt");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IXref> Xref
        {
            get
            {
                xrefDescriptor = xrefDescriptor ?? new CreateableListDescriptor<IXref, Xref>();
                if (!xrefDescriptor.IsInitialized)
                {
                    xrefDescriptor.Initialize(this, XrefStatic, () => new Xref(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return xrefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic XrefStatic => MixedContentForParagraphStatic.Xref ??= new ListDescriptorStatic("Xref");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IXrefTarget> XrefTarget
        {
            get
            {
                xrefTargetDescriptor = xrefTargetDescriptor ?? new CreateableListDescriptor<IXrefTarget, XrefTarget>();
                if (!xrefTargetDescriptor.IsInitialized)
                {
                    xrefTargetDescriptor.Initialize(this, XrefTargetStatic, () => new XrefTarget(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return xrefTargetDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic XrefTargetStatic => MixedContentForParagraphStatic.XrefTarget ??= new ListDescriptorStatic("XrefTarget");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEmphasisText> E
        {
            get
            {
                eDescriptor = eDescriptor ?? new CreateableListDescriptor<IEmphasisText, EmphasisText>();
                if (!eDescriptor.IsInitialized)
                {
                    eDescriptor.Initialize(this, EStatic, () => new EmphasisText(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return eDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic EStatic => MixedContentForParagraphStatic.E ??= new ListDescriptorStatic("E");
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                supDescriptor = supDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!supDescriptor.IsInitialized)
                {
                    supDescriptor.Initialize(this, SupStatic, true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return supDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SupStatic => MixedContentForParagraphStatic.Sup ??= new PrimitiveListDescriptorStatic("Sup");
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                subDescriptor = subDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!subDescriptor.IsInitialized)
                {
                    subDescriptor.Initialize(this, SubStatic, true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return subDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SubStatic => MixedContentForParagraphStatic.Sub ??= new PrimitiveListDescriptorStatic("Sub");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IIndexEntry> Ie
        {
            get
            {
                ieDescriptor = ieDescriptor ?? new CreateableListDescriptor<IIndexEntry, IndexEntry>();
                if (!ieDescriptor.IsInitialized)
                {
                    ieDescriptor.Initialize(this, IeStatic, () => new IndexEntry(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return ieDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic IeStatic => MixedContentForParagraphStatic.Ie ??= new ListDescriptorStatic("Ie");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IStd> Std
        {
            get
            {
                stdDescriptor = stdDescriptor ?? new CreateableListDescriptor<IStd, Std>();
                if (!stdDescriptor.IsInitialized)
                {
                    stdDescriptor.Initialize(this, StdStatic, () => new Std(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return stdDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic StdStatic => MixedContentForParagraphStatic.Std ??= new ListDescriptorStatic("Std");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IXdoc> Xdoc
        {
            get
            {
                xdocDescriptor = xdocDescriptor ?? new CreateableListDescriptor<IXdoc, Xdoc>();
                if (!xdocDescriptor.IsInitialized)
                {
                    xdocDescriptor.Initialize(this, XdocStatic, () => new Xdoc(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return xdocDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic XdocStatic => MixedContentForParagraphStatic.Xdoc ??= new ListDescriptorStatic("Xdoc");
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IXfile> Xfile
        {
            get
            {
                xfileDescriptor = xfileDescriptor ?? new CreateableListDescriptor<IXfile, Xfile>();
                if (!xfileDescriptor.IsInitialized)
                {
                    xfileDescriptor.Initialize(this, XfileStatic, () => new Xfile(this), true, 0, 255, false, () => MixedContent, null, null, null);
                }
                return xfileDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic XfileStatic => MixedContentForParagraphStatic.Xfile ??= new ListDescriptorStatic("Xfile");
        /// <summary>
        /// Reads the text runs and inline elements of the node in document order.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                Br.Clear();
                Ft.Clear();
                TraceRef.Clear();
                Tt.Clear();
                Xref.Clear();
                XrefTarget.Clear();
                E.Clear();
                Sup.Clear();
                Sub.Clear();
                Ie.Clear();
                Std.Clear();
                Xdoc.Clear();
                Xfile.Clear();
            }

            MixedContent.ClearStringContent();
            foreach (var childNode in node.Nodes())
            {
                if (childNode is XText textNode)
                {
                    MixedContent.AddStringContent(textNode.Value);
                    continue;
                }
                if (!(childNode is XElement childElement))
                {
                    continue;
                }
                switch (childElement.Name.LocalName)
                {
                    case "BR":
                        ((ARObject)Br.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "FT":
                        ((ARObject)Ft.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "TRACE-REF":
                        string dest;
                        string baseName;
                        uint? index;
                        string blueprintValue;
                        TraceRef.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                        break;
                    case "TT":
                        ((ARObject)Tt.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "XREF":
                        ((ARObject)Xref.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "XREF-TARGET":
                        ((ARObject)XrefTarget.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "E":
                        ((ARObject)E.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "SUP":
                        Sup.Add((string)childElement);
                        break;
                    case "SUB":
                        Sub.Add((string)childElement);
                        break;
                    case "IE":
                        ((ARObject)Ie.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "STD":
                        ((ARObject)Std.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "XDOC":
                        ((ARObject)Xdoc.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "XFILE":
                        ((ARObject)Xfile.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!writeNonSplits)
            {
                return;
            }
            foreach (MixedContentElement mixedContentElement in MixedContent.MixedContentElements)
            {
                if (mixedContentElement.ArAttribute != "MixedContent")
                {
                    writer.WriteStartElement(mixedContentElement.XmlElementName());
                }
                XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
                if (mixedContentElement.ArAttribute != "MixedContent")
                {
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(MixedContent)) MixedContent.Clear();
            if (!splitKeyList.Contains(Br)) Br.Clear();
            if (!splitKeyList.Contains(Ft)) Ft.Clear();
            if (!splitKeyList.Contains(TraceRef)) TraceRef.Clear();
            if (!splitKeyList.Contains(Tt)) Tt.Clear();
            if (!splitKeyList.Contains(Xref)) Xref.Clear();
            if (!splitKeyList.Contains(XrefTarget)) XrefTarget.Clear();
            if (!splitKeyList.Contains(E)) E.Clear();
            if (!splitKeyList.Contains(Sup)) Sup.Clear();
            if (!splitKeyList.Contains(Sub)) Sub.Clear();
            if (!splitKeyList.Contains(Ie)) Ie.Clear();
            if (!splitKeyList.Contains(Std)) Std.Clear();
            if (!splitKeyList.Contains(Xdoc)) Xdoc.Clear();
            if (!splitKeyList.Contains(Xfile)) Xfile.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            foreach (var name in new[] { "BR", "FT", "TRACE-REF", "TT", "XREF", "XREF-TARGET", "E", "SUP", "SUB", "IE", "STD", "XDOC", "XFILE" })
            {
                var element = node.Element(node.Name.Namespace + name);
                if (!splitKeyList.Contains(name) && element != null && !element.IsEmpty)
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(MixedContent) && MixedContent.Any())
                || (!splitKeyList.Contains(Br) && Br.Any())
                || (!splitKeyList.Contains(Ft) && Ft.Any())
                || (!splitKeyList.Contains(TraceRef) && TraceRef.Any())
                || (!splitKeyList.Contains(Tt) && Tt.Any())
                || (!splitKeyList.Contains(Xref) && Xref.Any())
                || (!splitKeyList.Contains(XrefTarget) && XrefTarget.Any())
                || (!splitKeyList.Contains(E) && E.Any())
                || (!splitKeyList.Contains(Sup) && Sup.Any())
                || (!splitKeyList.Contains(Sub) && Sub.Any())
                || (!splitKeyList.Contains(Ie) && Ie.Any())
                || (!splitKeyList.Contains(Std) && Std.Any())
                || (!splitKeyList.Contains(Xdoc) && Xdoc.Any())
                || (!splitKeyList.Contains(Xfile) && Xfile.Any());
        }
    }
}
