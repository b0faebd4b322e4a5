namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    #region Using Directives

    #region System

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using System.CodeDom.Compiler;

    #endregion

    #region ZalmeRa

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraphSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    #endregion

    #endregion

    [ContextID(101, 100, 110)]
    [DataContract(IsReference = true)]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code might contain multipe classes in one file.")]
    [SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes", Justification = "Generated code is contained in an namespace named 'Internal'")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Line too long because of copyright message in every file")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code does not contain any XML comments")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1629:DocumentationTextMustEndWithAPeriod", Justification = "Generated code does not contain any XML comments")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1501:StatementMustNotBeOnSingleLine", Justification = "Remove checksum behaviour not implemented")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Line too long because of copyright message in every file.")]
    public abstract class MixedContentForOverviewParagraph : ARObject, IMixedContentForOverviewParagraph
    {
        #region Attributes

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
        private MixedStringContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IBr, Br> brDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISlOverviewParagraph, SlOverviewParagraph> ftDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<ITraceRef> traceRefDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ITt, Tt> ttDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IXref, Xref> xrefDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IXrefTarget, XrefTarget> xrefTargetDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IEmphasisText, EmphasisText> eDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> supDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> subDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IIndexEntry, IndexEntry> ieDescriptor;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor. For internal use only.
        /// </summary>
        /// <param name="owner">Owning object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Not used in code")]
        [GeneratedCode("AR", "")]
        public MixedContentForOverviewParagraph(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source object for copy.</param>
        /// <param name="newOwner">The owner of the newly created object.</param>
        /// <param name="copyProtocol">Information about the current copying process - for example control which child objects should be copied.</param>
        [GeneratedCode("AR", "")]
        protected MixedContentForOverviewParagraph(MixedContentForOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Descriptors

        [GeneratedCode("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedStringContentDescriptor() as MixedStringContentDescriptor;
                if (!this.mixedContentDescriptor.IsInitialized)
                {
                    this.mixedContentDescriptor.Initialize(
                        this,
                        MixedContentStatic,
                        true,
                        0,
                        255,
                        false,
                        null,
                        null,
                        null);
                }

                return this.mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                var mixedContentDescriptorStatic = MixedContentForOverviewParagraphStatic.MixedContent;
                if (mixedContentDescriptorStatic == null)
                {
                    mixedContentDescriptorStatic = new MixedContentDescriptorStatic("MixedContent");
                    MixedContentForOverviewParagraphStatic.MixedContent = mixedContentDescriptorStatic;
                }
            
                return mixedContentDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBr> Br
        {
            get
            {
                this.brDescriptor = this.brDescriptor ?? new CreateableListDescriptor<IBr, Br>() as CreateableListDescriptor<IBr, Br>;
                if (!this.brDescriptor.IsInitialized)
                {
                    this.brDescriptor.Initialize(
                        this,
                        BrStatic,
                        () => new Br(this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.brDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BrStatic
        {
            get
            {
                var brDescriptorStatic = MixedContentForOverviewParagraphStatic.Br;
                if (brDescriptorStatic == null)
                {
                    brDescriptorStatic = new ListDescriptorStatic("Br");
                    MixedContentForOverviewParagraphStatic.Br = brDescriptorStatic;
                }
            
                return brDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISlOverviewParagraph> Ft
        {
            get
            {
                this.ftDescriptor = this.ftDescriptor ?? new CreateableListDescriptor<ISlOverviewParagraph, SlOverviewParagraph>() as CreateableListDescriptor<ISlOverviewParagraph, SlOverviewParagraph>;
                if (!this.ftDescriptor.IsInitialized)
                {
                    this.ftDescriptor.Initialize(
                        this,
                        FtStatic,
                        () => new SlOverviewParagraph(this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.ftDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic FtStatic
        {
            get
            {
                var ftDescriptorStatic = MixedContentForOverviewParagraphStatic.Ft;
                if (ftDescriptorStatic == null)
                {
                    ftDescriptorStatic = new ListDescriptorStatic("Ft");
                    MixedContentForOverviewParagraphStatic.Ft = ftDescriptorStatic;
                }
            
                return ftDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<ITraceRef> TraceRef
        {
            get
            {
                this.traceRefDescriptor = this.traceRefDescriptor ?? new ARListDescriptor<ITraceRef>() as ARListDescriptor<ITraceRef>;
                if (!this.traceRefDescriptor.IsInitialized)
                {
                    this.traceRefDescriptor.Initialize(
                        this,
                        TraceRefStatic,
                        true,
                        0,
                        255,
                        false,
                        false,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.traceRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TraceRefStatic
        {
            get
            {
                var traceRefDescriptorStatic = MixedContentForOverviewParagraphStatic.TraceRef;
                if (traceRefDescriptorStatic == null)
                {
                    traceRefDescriptorStatic = new ListDescriptorStatic("TraceRef");
                    MixedContentForOverviewParagraphStatic.TraceRef = traceRefDescriptorStatic;
                }
            
                return traceRefDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITt> Tt
        {
            get
            {
                this.ttDescriptor = this.ttDescriptor ?? new CreateableListDescriptor<ITt, Tt>() as CreateableListDescriptor<ITt, Tt>;
                if (!this.ttDescriptor.IsInitialized)
                {
                    this.ttDescriptor.Initialize(
                        this,
                        TtStatic,
                        () => new Tt(this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.ttDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TtStatic
        {
            get
            {
                var ttDescriptorStatic = MixedContentForOverviewParagraphStatic.Tt;
                if (ttDescriptorStatic == null)
                {
                    ttDescriptorStatic = new ListDescriptorStatic("Tt");
                    MixedContentForOverviewParagraphStatic.Tt = ttDescriptorStatic;
                }
            
                return ttDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IXref> Xref
        {
            get
            {
                this.xrefDescriptor = this.xrefDescriptor ?? new CreateableListDescriptor<IXref, Xref>() as CreateableListDescriptor<IXref, Xref>;
                if (!this.xrefDescriptor.IsInitialized)
                {
                    this.xrefDescriptor.Initialize(
                        this,
                        XrefStatic,
                        () => new Xref(this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.xrefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic XrefStatic
        {
            get
            {
                var xrefDescriptorStatic = MixedContentForOverviewParagraphStatic.Xref;
                if (xrefDescriptorStatic == null)
                {
                    xrefDescriptorStatic = new ListDescriptorStatic("Xref");
                    MixedContentForOverviewParagraphStatic.Xref = xrefDescriptorStatic;
                }
            
                return xrefDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IXrefTarget> XrefTarget
        {
            get
            {
                this.xrefTargetDescriptor = this.xrefTargetDescriptor ?? new CreateableListDescriptor<IXrefTarget, XrefTarget>() as CreateableListDescriptor<IXrefTarget, XrefTarget>;
                if (!this.xrefTargetDescriptor.IsInitialized)
                {
                    this.xrefTargetDescriptor.Initialize(
                        this,
                        XrefTargetStatic,
                        () => new XrefTarget(ElementNameHelper.CreateNewDefaultName(this, "XrefTarget", null), this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.xrefTargetDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic XrefTargetStatic
        {
            get
            {
                var xrefTargetDescriptorStatic = MixedContentForOverviewParagraphStatic.XrefTarget;
                if (xrefTargetDescriptorStatic == null)
                {
                    xrefTargetDescriptorStatic = new ListDescriptorStatic("XrefTarget");
                    MixedContentForOverviewParagraphStatic.XrefTarget = xrefTargetDescriptorStatic;
                }
            
                return xrefTargetDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEmphasisText> E
        {
            get
            {
                this.eDescriptor = this.eDescriptor ?? new CreateableListDescriptor<IEmphasisText, EmphasisText>() as CreateableListDescriptor<IEmphasisText, EmphasisText>;
                if (!this.eDescriptor.IsInitialized)
                {
                    this.eDescriptor.Initialize(
                        this,
                        EStatic,
                        () => new EmphasisText(this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.eDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic EStatic
        {
            get
            {
                var eDescriptorStatic = MixedContentForOverviewParagraphStatic.E;
                if (eDescriptorStatic == null)
                {
                    eDescriptorStatic = new ListDescriptorStatic("E");
                    MixedContentForOverviewParagraphStatic.E = eDescriptorStatic;
                }
            
                return eDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                this.supDescriptor = this.supDescriptor ?? new PrimitiveListDescriptor<string>() as PrimitiveListDescriptor<string>;
                if (!this.supDescriptor.IsInitialized)
                {
                    this.supDescriptor.Initialize(
                        this,
                        SupStatic,
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.supDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SupStatic
        {
            get
            {
                var supDescriptorStatic = MixedContentForOverviewParagraphStatic.Sup;
                if (supDescriptorStatic == null)
                {
                    supDescriptorStatic = new PrimitiveListDescriptorStatic("Sup");
                    MixedContentForOverviewParagraphStatic.Sup = supDescriptorStatic;
                }
            
                return supDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                this.subDescriptor = this.subDescriptor ?? new PrimitiveListDescriptor<string>() as PrimitiveListDescriptor<string>;
                if (!this.subDescriptor.IsInitialized)
                {
                    this.subDescriptor.Initialize(
                        this,
                        SubStatic,
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.subDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SubStatic
        {
            get
            {
                var subDescriptorStatic = MixedContentForOverviewParagraphStatic.Sub;
                if (subDescriptorStatic == null)
                {
                    subDescriptorStatic = new PrimitiveListDescriptorStatic("Sub");
                    MixedContentForOverviewParagraphStatic.Sub = subDescriptorStatic;
                }
            
                return subDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IIndexEntry> Ie
        {
            get
            {
                this.ieDescriptor = this.ieDescriptor ?? new CreateableListDescriptor<IIndexEntry, IndexEntry>() as CreateableListDescriptor<IIndexEntry, IndexEntry>;
                if (!this.ieDescriptor.IsInitialized)
                {
                    this.ieDescriptor.Initialize(
                        this,
                        IeStatic,
                        () => new IndexEntry(this),
                        true,
                        0,
                        255,
                        false,
                        () => this.MixedContent,
                        null,
                        null,
                        null);
                }

                return this.ieDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic IeStatic
        {
            get
            {
                var ieDescriptorStatic = MixedContentForOverviewParagraphStatic.Ie;
                if (ieDescriptorStatic == null)
                {
                    ieDescriptorStatic = new ListDescriptorStatic("Ie");
                    MixedContentForOverviewParagraphStatic.Ie = ieDescriptorStatic;
                }
            
                return ieDescriptorStatic;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <param name="node">Xml node to be read.</param>
        /// <param name="atElement">Position of 'node' start from the beginning including all separators.</param>
        /// <param name="protocol">protocol to collect read errors.</param>
        /// <param name="clearNonSplits">Clear non splits before reading.</param>
        public override void ReadFromXml(
            XElement node,
            ref uint atElement,
            XmlReadProtocol protocol,
            bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                this.Br.Clear();
                this.Ft.Clear();
                this.TraceRef.Clear();
                this.Tt.Clear();
                this.Xref.Clear();
                this.XrefTarget.Clear();
                this.E.Clear();
                this.Sup.Clear();
                this.Sub.Clear();
                this.Ie.Clear();
            }

            this.MixedContent.ClearStringContent();
            foreach (var childNode in node.Nodes())
            {
                var textNode = childNode as XText;
                if (textNode != null)
                {
                    this.MixedContent.AddStringContent(textNode.Value);
                    continue;
                }

                var childElement = childNode as XElement;
                if (childElement == null)
                {
                    continue;
                }

                switch (childElement.Name.LocalName)
                {
                case "BR": 
                    ((ARObject)this.Br.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                case "FT": 
                    ((ARObject)this.Ft.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                case "TRACE-REF": 
                    string dest;
                    string baseName;
                    uint? index;
                    string blueprintValue;
                    this.TraceRef.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                break;
                case "TT": 
                    ((ARObject)this.Tt.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                case "XREF": 
                    ((ARObject)this.Xref.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                case "XREF-TARGET": 
                    ((ARObject)this.XrefTarget.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                case "E": 
                    ((ARObject)this.E.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                case "SUP": 
                    this.Sup.Add((string)childElement);
                break;
                case "SUB": 
                    this.Sub.Add((string)childElement);
                break;
                case "IE": 
                    ((ARObject)this.Ie.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                break;
                default:
                break;
                }
            }
        }

        /// <summary>
        /// Save AUTOSAR object to an open XML file.
        /// </summary>
        /// <param name="writer">Opened and initialized XML writer.</param>
        /// <param name="autosarProjectFile">Autosar project file that will contain this object.</param>
        /// <param name="writeNonSplits">Writes the non-split parts of this object to XML if set to <c>true</c>.</param>
        /// <param name="splitKeyList">List of keys for which element only the non-split parts should be written to XML.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Not used in code")]
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(
                                                    XmlWriter writer,
                                                    IAutosarProjectFile autosarProjectFile,    
                                                    bool writeNonSplits,
                                                    HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.MixedContent != null & writeNonSplits)
            {
                foreach (MixedContentElement mixedContentElement in this.MixedContent.MixedContentElements)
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
        }

        /// <summary>
        /// Deletes non-split child relations specified by splitKeyList.
        /// </summary>
        /// <param name="splitKeyList">List of split keys describing elements and references to not be deleted.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Not used in code")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "System.StackOverflowException will be thrown on systems with a size of below 1 KB")]
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(MixedContent))
            {
                MixedContent.Clear();
            }

            if (!splitKeyList.Contains(this.Br))
            {
                this.Br.Clear();
            }

            if (!splitKeyList.Contains(this.Ft))
            {
                this.Ft.Clear();
            }

            if (!splitKeyList.Contains(this.TraceRef))
            {
                this.TraceRef.Clear();
            }

            if (!splitKeyList.Contains(this.Tt))
            {
                this.Tt.Clear();
            }

            if (!splitKeyList.Contains(this.Xref))
            {
                this.Xref.Clear();
            }

            if (!splitKeyList.Contains(this.XrefTarget))
            {
                this.XrefTarget.Clear();
            }

            if (!splitKeyList.Contains(this.E))
            {
                this.E.Clear();
            }

            if (!splitKeyList.Contains(this.Sup))
            {
                this.Sup.Clear();
            }

            if (!splitKeyList.Contains(this.Sub))
            {
                this.Sub.Clear();
            }

            if (!splitKeyList.Contains(this.Ie))
            {
                this.Ie.Clear();
            }
        }

        /// <summary>
        /// Checks if the node is empty or contains only references which have been moved to another file.
        /// </summary>
        /// <param name="node">Xml node of some part of this autosar element.</param>
        /// <param name="splitKeyList">List of keys for which element only the non-split parts should be written to XML.</param>
        /// <returns><see langword="true" /> if the node contains any information that should not be splitted; otherwise <see langword="false" />.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Not used in code")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Not used in code")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "System.StackOverflowException will be thrown on systems with a size of below 1 KB")]
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            var lnode = node.Element(node.Name.Namespace + "BR");
            if (!splitKeyList.Contains("BR") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "FT");
            if (!splitKeyList.Contains("FT") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "TRACE-REF");
            if (!splitKeyList.Contains("TRACE-REF") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "TT");
            if (!splitKeyList.Contains("TT") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "XREF");
            if (!splitKeyList.Contains("XREF") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "XREF-TARGET");
            if (!splitKeyList.Contains("XREF-TARGET") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "E");
            if (!splitKeyList.Contains("E") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "SUP");
            if (!splitKeyList.Contains("SUP") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "SUB");
            if (!splitKeyList.Contains("SUB") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            lnode = node.Element(node.Name.Namespace + "IE");
            if (!splitKeyList.Contains("IE") && lnode != null && !lnode.IsEmpty)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if this object contains any information that is not specified by the metamodel to be splitted.
        /// </summary>
        /// <param name="splitKeyList">List of keys for which element only the non-split parts should be written to XML.</param>
        /// <returns><see langword="true" /> if this object contains any information that should not be splitted; otherwise <see langword="false" />.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Not used in code")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "System.StackOverflowException will be thrown on systems with a size of below 1 KB")]
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(MixedContent) && MixedContent.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Br) && this.Br.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Ft) && this.Ft.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.TraceRef) && this.TraceRef.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Tt) && this.Tt.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Xref) && this.Xref.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.XrefTarget) && this.XrefTarget.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.E) && this.E.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Sup) && this.Sup.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Sub) && this.Sub.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Ie) && this.Ie.Any())
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
