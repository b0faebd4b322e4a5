namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Business class implementation of IChapterContent.
    /// </summary>
    [ContextID(101, 100, 163)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase")]
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ChapterContent : 
            ARObject, IChapterContent
    {
        /// <summary>
        /// An Order of 2147483645 (int.MaxValue - 2) makes the mixed content the last member in
        /// DataContract serialization. The list fields carry no Order, so they come before it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(Order = 2147483645, IsRequired = false, EmitDefaultValue = false)]
        private MixedContentDescriptor mixedContentDescriptor;
        
        /// <summary>
        /// The field stays null until the MsrQueryP1 property is first read. The serialized form
        /// omits it while it is null, because EmitDefaultValue is false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IMsrQueryP1, MsrQueryP1> msrQueryP1Descriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IMsrQueryP2, MsrQueryP2> msrQueryP2Descriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph> pDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim> verbatimDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IList, List> listDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IDefList, DefList> defListDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ILabeledList, LabeledList> labeledListDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IMlFormula, MlFormula> formulaDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IMlFigure, MlFigure> figureDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<INote, Note> noteDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ITraceableText, TraceableText> traceDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IStructuredReq, StructuredReq> structuredReqDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ITable, Table> tableDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ITraceableTable, TraceableTable> traceableTableDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IPrms, Prms> prmsDescriptor;
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ChapterContent"/> class.
        /// </summary>
        /// <param name="owner">Owner of the ChapterContent.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ChapterContent(BaseElement owner)
                : base(owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ChapterContent"/> class.
        /// </summary>
        /// <param name="source">Source definition.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">Copy protocol.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ChapterContent(ChapterContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        
        #region Implementation of IChapterContent
        
        /// <summary>
        /// Gets the MixedContent element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute is mandatory and exists exactly 1 time.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                // Lazy initialization of the descriptor
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedContentDescriptor();
        
                // Initialize the descriptor with information about the collection element
                if (!mixedContentDescriptor.IsInitialized)
                {
                    // MixedContent is the shared ordered view over all content kinds. Every list
                    // descriptor below gets a deferred accessor to it rather than the instance, so
                    // creating a list does not force this one to exist first.
                    mixedContentDescriptor.Initialize(
                        this,
                        ChapterContent.MixedContentStatic,
                        true,
                        0,
                        255,
                        false,
                        null,
                        null,
                        null);
                }
        
                // Callers always get a non-null descriptor from this getter, which is why the
                // later code can use MixedContent without a null check.
                return mixedContentDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the MixedContent element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute is mandatory and exists exactly 1 time.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                // This is created on first access and then shared by every ChapterContent through
                // ChapterContentStatic. The string given here is the attribute name that
                // WriteToXml compares with "MixedContent".
                var value = ChapterContentStatic.MixedContent;
                return value == null ? ChapterContentStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent") : value;
            }
        }
        
        /// <summary>
        /// Gets the MsrQueryP1 element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IMsrQueryP1> MsrQueryP1
        {
            get
            {
                // Lazy initialization of the descriptor
                msrQueryP1Descriptor = msrQueryP1Descriptor ?? new CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>();
        
                // Initialize the descriptor with information about the collection element
                if (!msrQueryP1Descriptor.IsInitialized)
                {
                    msrQueryP1Descriptor.Initialize(
                        this,
                        ChapterContent.MsrQueryP1Static,
                        () => new MsrQueryP1(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return msrQueryP1Descriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the MsrQueryP1 element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic MsrQueryP1Static
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.MsrQueryP1;
                return value == null ? ChapterContentStatic.MsrQueryP1 = new ListDescriptorStatic("MsrQueryP1") : value;
            }
        }
        
        /// <summary>
        /// Gets the MsrQueryP2 element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IMsrQueryP2> MsrQueryP2
        {
            get
            {
                // Lazy initialization of the descriptor
                msrQueryP2Descriptor = msrQueryP2Descriptor ?? new CreateableListDescriptor<IMsrQueryP2, MsrQueryP2>();
        
                // Initialize the descriptor with information about the collection element
                if (!msrQueryP2Descriptor.IsInitialized)
                {
                    msrQueryP2Descriptor.Initialize(
                        this,
                        ChapterContent.MsrQueryP2Static,
                        () => new MsrQueryP2(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return msrQueryP2Descriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the MsrQueryP2 element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic MsrQueryP2Static
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.MsrQueryP2;
                return value == null ? ChapterContentStatic.MsrQueryP2 = new ListDescriptorStatic("MsrQueryP2") : value;
            }
        }
        
        /// <summary>
        /// Gets the P element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IMultiLanguageParagraph> P
        {
            get
            {
                // Lazy initialization of the descriptor
                pDescriptor = pDescriptor ?? new CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>();
        
                // Initialize the descriptor with information about the collection element
                if (!pDescriptor.IsInitialized)
                {
                    pDescriptor.Initialize(
                        this,
                        ChapterContent.PStatic,
                        () => new MultiLanguageParagraph(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return pDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the P element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic PStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.P;
                return value == null ? ChapterContentStatic.P = new ListDescriptorStatic("P") : value;
            }
        }
        
        /// <summary>
        /// Gets the Verbatim element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IMultiLanguageVerbatim> Verbatim
        {
            get
            {
                // Lazy initialization of the descriptor
                verbatimDescriptor = verbatimDescriptor ?? new CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>();
        
                // Initialize the descriptor with information about the collection element
                if (!verbatimDescriptor.IsInitialized)
                {
                    verbatimDescriptor.Initialize(
                        this,
                        ChapterContent.VerbatimStatic,
                        () => new MultiLanguageVerbatim(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return verbatimDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Verbatim element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic VerbatimStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Verbatim;
                return value == null ? ChapterContentStatic.Verbatim = new ListDescriptorStatic("Verbatim") : value;
            }
        }
        
        /// <summary>
        /// Gets the List element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IList> List
        {
            get
            {
                // Lazy initialization of the descriptor
                listDescriptor = listDescriptor ?? new CreateableListDescriptor<IList, List>();
        
                // Initialize the descriptor with information about the collection element
                if (!listDescriptor.IsInitialized)
                {
                    listDescriptor.Initialize(
                        this,
                        ChapterContent.ListStatic,
                        () => new List(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return listDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the List element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ListStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.List;
                return value == null ? ChapterContentStatic.List = new ListDescriptorStatic("List") : value;
            }
        }
        
        /// <summary>
        /// Gets the DefList element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IDefList> DefList
        {
            get
            {
                // Lazy initialization of the descriptor
                defListDescriptor = defListDescriptor ?? new CreateableListDescriptor<IDefList, DefList>();
        
                // Initialize the descriptor with information about the collection element
                if (!defListDescriptor.IsInitialized)
                {
                    defListDescriptor.Initialize(
                        this,
                        ChapterContent.DefListStatic,
                        () => new DefList(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return defListDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the DefList element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic DefListStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.DefList;
                return value == null ? ChapterContentStatic.DefList = new ListDescriptorStatic("DefList") : value;
            }
        }
        
        /// <summary>
        /// Gets the LabeledList element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<ILabeledList> LabeledList
        {
            get
            {
                // Lazy initialization of the descriptor
                labeledListDescriptor = labeledListDescriptor ?? new CreateableListDescriptor<ILabeledList, LabeledList>();
        
                // Initialize the descriptor with information about the collection element
                if (!labeledListDescriptor.IsInitialized)
                {
                    labeledListDescriptor.Initialize(
                        this,
                        ChapterContent.LabeledListStatic,
                        () => new LabeledList(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return labeledListDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the LabeledList element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic LabeledListStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.LabeledList;
                return value == null ? ChapterContentStatic.LabeledList = new ListDescriptorStatic("LabeledList") : value;
            }
        }
        
        /// <summary>
        /// Gets the Formula element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IMlFormula> Formula
        {
            get
            {
                // Lazy initialization of the descriptor
                formulaDescriptor = formulaDescriptor ?? new CreateableListDescriptor<IMlFormula, MlFormula>();
        
                // Initialize the descriptor with information about the collection element
                if (!formulaDescriptor.IsInitialized)
                {
                    formulaDescriptor.Initialize(
                        this,
                        ChapterContent.FormulaStatic,
                        () => new MlFormula(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return formulaDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Formula element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic FormulaStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Formula;
                return value == null ? ChapterContentStatic.Formula = new ListDescriptorStatic("Formula") : value;
            }
        }
        
        /// <summary>
        /// Gets the Figure element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IMlFigure> Figure
        {
            get
            {
                // Lazy initialization of the descriptor
                figureDescriptor = figureDescriptor ?? new CreateableListDescriptor<IMlFigure, MlFigure>();
        
                // Initialize the descriptor with information about the collection element
                if (!figureDescriptor.IsInitialized)
                {
                    figureDescriptor.Initialize(
                        this,
                        ChapterContent.FigureStatic,
                        () => new MlFigure(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return figureDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Figure element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic FigureStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Figure;
                return value == null ? ChapterContentStatic.Figure = new ListDescriptorStatic("Figure") : value;
            }
        }
        
        /// <summary>
        /// Gets the Note element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<INote> Note
        {
            get
            {
                // Lazy initialization of the descriptor
                noteDescriptor = noteDescriptor ?? new CreateableListDescriptor<INote, Note>();
        
                // Initialize the descriptor with information about the collection element
                if (!noteDescriptor.IsInitialized)
                {
                    noteDescriptor.Initialize(
                        this,
                        ChapterContent.NoteStatic,
                        () => new Note(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return noteDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Note element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic NoteStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Note;
                return value == null ? ChapterContentStatic.Note = new ListDescriptorStatic("Note") : value;
            }
        }
        
        /// <summary>
        /// Gets the Trace element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<ITraceableText> Trace
        {
            get
            {
                // Lazy initialization of the descriptor
                traceDescriptor = traceDescriptor ?? new CreateableListDescriptor<ITraceableText, TraceableText>();
        
                // Initialize the descriptor with information about the collection element
                if (!traceDescriptor.IsInitialized)
                {
                    traceDescriptor.Initialize(
                        this,
                        ChapterContent.TraceStatic,
                        () => new TraceableText(ElementNameHelper.CreateNewDefaultName(this, "Trace", null), this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return traceDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Trace element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic TraceStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Trace;
                return value == null ? ChapterContentStatic.Trace = new ListDescriptorStatic("Trace") : value;
            }
        }
        
        /// <summary>
        /// Gets the StructuredReq element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IStructuredReq> StructuredReq
        {
            get
            {
                // Lazy initialization of the descriptor
                structuredReqDescriptor = structuredReqDescriptor ?? new CreateableListDescriptor<IStructuredReq, StructuredReq>();
        
                // Initialize the descriptor with information about the collection element
                if (!structuredReqDescriptor.IsInitialized)
                {
                    structuredReqDescriptor.Initialize(
                        this,
                        ChapterContent.StructuredReqStatic,
                        () => new StructuredReq(ElementNameHelper.CreateNewDefaultName(this, "StructuredReq", null), this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return structuredReqDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the StructuredReq element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic StructuredReqStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.StructuredReq;
                return value == null ? ChapterContentStatic.StructuredReq = new ListDescriptorStatic("StructuredReq") : value;
            }
        }
        
        /// <summary>
        /// Gets the Table element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<ITable> Table
        {
            get
            {
                // Lazy initialization of the descriptor
                tableDescriptor = tableDescriptor ?? new CreateableListDescriptor<ITable, Table>();
        
                // Initialize the descriptor with information about the collection element
                if (!tableDescriptor.IsInitialized)
                {
                    tableDescriptor.Initialize(
                        this,
                        ChapterContent.TableStatic,
                        () => new Table(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return tableDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Table element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic TableStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Table;
                return value == null ? ChapterContentStatic.Table = new ListDescriptorStatic("Table") : value;
            }
        }
        
        /// <summary>
        /// Gets the TraceableTable element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<ITraceableTable> TraceableTable
        {
            get
            {
                // Lazy initialization of the descriptor
                traceableTableDescriptor = traceableTableDescriptor ?? new CreateableListDescriptor<ITraceableTable, TraceableTable>();
        
                // Initialize the descriptor with information about the collection element
                if (!traceableTableDescriptor.IsInitialized)
                {
                    traceableTableDescriptor.Initialize(
                        this,
                        ChapterContent.TraceableTableStatic,
                        () => new TraceableTable(ElementNameHelper.CreateNewDefaultName(this, "TraceableTable", null), this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return traceableTableDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the TraceableTable element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic TraceableTableStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.TraceableTable;
                return value == null ? ChapterContentStatic.TraceableTable = new ListDescriptorStatic("TraceableTable") : value;
            }
        }
        
        /// <summary>
        /// Gets the Prms element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA1822:Mark members as static", Justification = "Design of the API requires non-static properties/methods. It may be a property of the interface that is not part of this object model.")]
        public ICreateableListDescriptor<IPrms> Prms
        {
            get
            {
                // Lazy initialization of the descriptor
                prmsDescriptor = prmsDescriptor ?? new CreateableListDescriptor<IPrms, Prms>();
        
                // Initialize the descriptor with information about the collection element
                if (!prmsDescriptor.IsInitialized)
                {
                    prmsDescriptor.Initialize(
                        this,
                        ChapterContent.PrmsStatic,
                        () => new Prms(this),
                        true,
                        0,
                        255,
                        false,
                        () => MixedContent,
                        null,
                        null,
                        null);
                }
        
                return prmsDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor for the Prms element.
        /// </summary>
        /// <remarks>
        /// This element has no identifier.
        /// <para />
        /// According to schema definition this element/attribute may exist [0 to *] times.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic PrmsStatic
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            get
            {
                var value = ChapterContentStatic.Prms;
                return value == null ? ChapterContentStatic.Prms = new ListDescriptorStatic("Prms") : value;
            }
        }
        #endregion
        #region Overrides of BaseElement
        /// <summary>
        /// Creates the element for a <see cref="ICopyProtocol"/>.
        /// </summary>
        /// <param name="newOwner">New owner of the copied element.</param>
        /// <param name="copyProtocol">CopyProtocol where the copy comes from.</param>
        /// <returns>The newly created element.</returns>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // This uses the protected copy constructor, which hands source, newOwner and
            // copyProtocol to the base. Any copying of content is done by the base or the
            // protocol, not by this class.
            return new ChapterContent(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the derived element content from the XML.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <param name="atElement">Element position in stream.</param>
        /// <param name="protocol">The protocol for reading the element.</param>
        /// <param name="clearNonSplits">True, if containment attributes should be deleted, false otherwise.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base part is read first so that inherited attributes are set before the content
            // lists are filled.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        
            // With clearNonSplits set, all lists are emptied first so that re-reading the same
            // node replaces the entries instead of doubling them. With it false, the entries read
            // below are appended to what the lists already hold, for example when fragments of one
            // element come from several files.
            if (clearNonSplits)
            {
                // MixedContent is not among the lists cleared here.
                MsrQueryP1.Clear();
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
                Prms.Clear();
            }
        
            // The children are walked in document order, and each one is appended to its list in
            // that order. So within one kind, the list order follows the file.
            foreach (var child in node.Nodes())
            {
                // Text, comment and whitespace nodes are not XElements and are skipped here.
                var childElement = child as XElement;
                // Only element nodes are read as content.
                if (childElement == null)
                {
                    continue;
                }
        
                // The match uses only the local name, so the namespace prefix of the child does
                // not matter. An element name not listed below is ignored without an error.
                switch (childElement.Name.LocalName)
                {
                    case "MSR-QUERY-P-1":
                        // AddNew appends an entry owned by this object, and the entry then reads
                        // its own subtree. The cast to ARObject assumes that every list item type
                        // derives from ARObject.
                        var msrqueryp1Child = (ARObject)MsrQueryP1.AddNew(false);
                        // atElement is passed by ref through every child read, so the stream
                        // position keeps counting across the whole node rather than restarting per
                        // child.
                        msrqueryp1Child.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "MSR-QUERY-P-2":
                        var msrqueryp2Child = (ARObject)MsrQueryP2.AddNew(false);
                        msrqueryp2Child.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "P":
                        var pChild = (ARObject)P.AddNew(false);
                        pChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "VERBATIM":
                        var verbatimChild = (ARObject)Verbatim.AddNew(false);
                        verbatimChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "LIST":
                        var listChild = (ARObject)List.AddNew(false);
                        listChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "DEF-LIST":
                        var deflistChild = (ARObject)DefList.AddNew(false);
                        deflistChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "LABELED-LIST":
                        var labeledlistChild = (ARObject)LabeledList.AddNew(false);
                        labeledlistChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "FORMULA":
                        var formulaChild = (ARObject)Formula.AddNew(false);
                        formulaChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "FIGURE":
                        var figureChild = (ARObject)Figure.AddNew(false);
                        figureChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "NOTE":
                        var noteChild = (ARObject)Note.AddNew(false);
                        noteChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "TRACE":
                        ((IIdentifiable)Trace.AddNew(false)).Uuid.Set(null);
                        ((ARObject)Trace.Last()).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "STRUCTURED-REQ":
                        ((IIdentifiable)StructuredReq.AddNew(false)).Uuid.Set(null);
                        ((ARObject)StructuredReq.Last()).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "TABLE":
                        var tableChild = (ARObject)Table.AddNew(false);
                        tableChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "TRACEABLE-TABLE":
                        ((IIdentifiable)TraceableTable.AddNew(false)).Uuid.Set(null);
                        ((ARObject)TraceableTable.Last()).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "PRMS":
                        var prmsChild = (ARObject)Prms.AddNew(false);
                        prmsChild.ReadFromXml(childElement, ref atElement, protocol);
                        break;
                }
            }
        }
        
        /// <summary>
        /// Write an element as XML node.
        /// </summary>
        /// <param name="writer">XML writer to write to.</param>
        /// <param name="autosarProjectFile">File that contains the element.</param>
        /// <param name="writeNonSplits">True, if non-splitable attributes should be written, false otherwise.</param>
        /// <param name="splitKeyList">List of names that mark splitable elements.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "The caller ensures that non-splitable elements will be written.")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The base writes the inherited content before the mixed content. That sets the
            // element order in the output.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Only the MixedContent sequence is written, never the single lists. The output order
            // is therefore the order held in MixedContentElements, and an entry held only in a
            // list and not in MixedContent is not written. Nothing is written when writeNonSplits
            // is false; the base content above is still written.
            if (MixedContent != null && writeNonSplits)
            {
                // The sequence interleaves all fifteen kinds in their stored order, for example P,
                // TABLE, P, which the separate lists cannot show.
                foreach (MixedContentElement subElement in MixedContent.MixedContentElements)
                {
                    // Entries tagged "MixedContent" carry loose content that sits directly inside
                    // this element, so they get no wrapper tag. Every other entry is wrapped in
                    // the element name it reports. The string must match the name given to
                    // MixedContentStatic, or loose content gets wrapped.
                    if (subElement.ArAttribute != "MixedContent")
                    {
                        // The element name comes from the entry itself, so kinds added later need
                        // no change here.
                        writer.WriteStartElement(subElement.XmlElementName());
                    }
        
                    // The helper writes the entry's content, either inside the wrapper or directly
                    // into this element.
                    XmlReaderHelper.WriteMixedContent(subElement, writer);
        
                    // This must test the same condition as the start tag above so that every
                    // WriteStartElement has exactly one matching WriteEndElement.
                    if (subElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        /// <summary>
        /// Delete all non-split elements.
        /// </summary>
        /// <param name="splitKeyList">List of non-deletable descriptors.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Base properties are cleared first. Each descriptor found in splitKeyList is kept,
            // because its content is held in another split file, and every other descriptor is
            // emptied.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // MixedContent is checked and cleared like the lists. The lists are linked to it, so
            // keeping one but clearing the other could leave the ordered view and the lists out of
            // step.
            if (!splitKeyList.Contains(MixedContent))
            {
                // This empties the ordered view when mixed content is not kept by a split file.
                MixedContent.Clear();
            }
            if (!splitKeyList.Contains(MsrQueryP1))
            {
                MsrQueryP1.Clear();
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
                // The named kinds (Trace, StructuredReq, TraceableTable) are cleared like the
                // rest. Their generated names are not kept.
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
            if (!splitKeyList.Contains(Prms))
            {
                Prms.Clear();
            }
        }
        
        /// <summary>
        /// Check whether a file fragment has non-split content.
        /// </summary>
        /// <param name="node">The element to check.</param>
        /// <param name="splitKeyList">Keys that indicate split content.</param>
        /// <returns>True, if the fragment has non-split content, false otherwise.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "The generated code expects that the caller ensures non-empty nodes.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The generated code expects that the caller ensures non-empty split key lists.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // A non-split base property makes the whole fragment non-split, so the child names are
            // only checked after the base check.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
        
            // Here the keys are XML element names, not descriptors as in the other overload, so
            // they must be spelled exactly as in the file.
            if (!splitKeyList.Contains("MSR-QUERY-P-1"))
            {
                // Element() returns only the first child with this name, in the namespace of the
                // parent node. Later children with the same name are not looked at.
                var subElement = node.Element(node.Name.Namespace + "MSR-QUERY-P-1");
                // An empty element such as <P/> does not count as content. Only an element with
                // children or text makes the fragment non-split.
                if (subElement != null && subElement.IsEmpty == false)
                {
                    // This returns at the first non-empty kind found, so the order of the checks
                    // only affects how long the check takes, not its result.
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("MSR-QUERY-P-2"))
            {
                var subElement = node.Element(node.Name.Namespace + "MSR-QUERY-P-2");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("P"))
            {
                var subElement = node.Element(node.Name.Namespace + "P");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("VERBATIM"))
            {
                var subElement = node.Element(node.Name.Namespace + "VERBATIM");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("LIST"))
            {
                var subElement = node.Element(node.Name.Namespace + "LIST");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("DEF-LIST"))
            {
                var subElement = node.Element(node.Name.Namespace + "DEF-LIST");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("LABELED-LIST"))
            {
                var subElement = node.Element(node.Name.Namespace + "LABELED-LIST");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("FORMULA"))
            {
                var subElement = node.Element(node.Name.Namespace + "FORMULA");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("FIGURE"))
            {
                var subElement = node.Element(node.Name.Namespace + "FIGURE");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("NOTE"))
            {
                var subElement = node.Element(node.Name.Namespace + "NOTE");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("TRACE"))
            {
                var subElement = node.Element(node.Name.Namespace + "TRACE");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("STRUCTURED-REQ"))
            {
                var subElement = node.Element(node.Name.Namespace + "STRUCTURED-REQ");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("TABLE"))
            {
                var subElement = node.Element(node.Name.Namespace + "TABLE");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("TRACEABLE-TABLE"))
            {
                var subElement = node.Element(node.Name.Namespace + "TRACEABLE-TABLE");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            if (!splitKeyList.Contains("PRMS"))
            {
                var subElement = node.Element(node.Name.Namespace + "PRMS");
                if (subElement != null && subElement.IsEmpty == false)
                {
                    return true;
                }
            }
        
            // This is reached only when no kind outside splitKeyList has a non-empty element.
            return false;
        }
        
        /// <summary>
        /// Check whether the element has non-split children.
        /// </summary>
        /// <param name="splitKeyList">List of non-deletable descriptors.</param>
        /// <returns>True, if non-split children were found, false otherwise.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "The generated code always represents splitkeyList categories creates the set. Categories may be empty.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The object-model counterpart of the XML check: a kind counts only when it is not in
            // splitKeyList and holds at least one entry.
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            
            // MixedContent is tested as well, so loose content with no list entry still counts as
            // non-split.
            if (!splitKeyList.Contains(MixedContent) && MixedContent.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(MsrQueryP1) && MsrQueryP1.Any())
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
            if (!splitKeyList.Contains(TraceableTable) && TraceableTable.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(Prms) && Prms.Any())
            {
                return true;
            }
            // This is false when every kind is either split or empty. It is also false on a new
            // object, since each getter returns an empty descriptor.
            return false;
        }
        #endregion
    }
}
