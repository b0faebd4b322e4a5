namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Runtime.Serialization.Json;
  using System.Xml.Linq;

  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  /// <summary>Implementation of TOPIC-CONTENT-OR-MSR-QUERY.</summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 203)]
  public class TopicContentOrMsrQuery : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ITopicContentOrMsrQuery
  { 
    /// <summary>Internal member of <see cref="MixedContent" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483645)]
    private MixedContentDescriptor mixedContentDescriptor;
    /// <summary>Internal member of <see cref="MsrQueryP1" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP1, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP1> msrQueryP1Descriptor;
    /// <summary>Internal member of <see cref="MsrQueryP2" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP2, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP2> msrQueryP2Descriptor;
    /// <summary>Internal member of <see cref="P" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageParagraph> pDescriptor;
    /// <summary>Internal member of <see cref="Verbatim" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageVerbatim> verbatimDescriptor;
    /// <summary>Internal member of <see cref="List" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IList, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.List> listDescriptor;
    /// <summary>Internal member of <see cref="DefList" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDefList, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DefList> defListDescriptor;
    /// <summary>Internal member of <see cref="LabeledList" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ILabeledList, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.LabeledList> labeledListDescriptor;
    /// <summary>Internal member of <see cref="Formula" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IMlFormula, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.MlFormula> formulaDescriptor;
    /// <summary>Internal member of <see cref="Figure" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IMlFigure, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.MlFigure> figureDescriptor;
    /// <summary>Internal member of <see cref="Note" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.INote, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Note> noteDescriptor;
    /// <summary>Internal member of <see cref="Trace" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableText, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableText> traceDescriptor;
    /// <summary>Internal member of <see cref="StructuredReq" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IStructuredReq, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.StructuredReq> structuredReqDescriptor;
    /// <summary>Internal member of <see cref="Table" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Table> tableDescriptor;
    /// <summary>Internal member of <see cref="TraceableTable" />.</summary>
    [GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableTable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable> traceableTableDescriptor;

    /// <summary> Initializes a new instance of the <see cref="TopicContentOrMsrQuery"/> class.</summary>
    /// <param name="owner">The owner of the created descriptor.</param>
    [GeneratedCodeAttribute("AR", "")]
    public TopicContentOrMsrQuery(BaseElement owner) : 
        base(owner)
    {
    }

    /// <summary> Initializes a new instance of the <see cref="TopicContentOrMsrQuery"/> class.</summary>
    /// <param name="source">The source of the copy operation.</param>
    /// <param name="newOwner">The later owner of the copy.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    [GeneratedCodeAttribute("AR", "")]
    protected TopicContentOrMsrQuery(TopicContentOrMsrQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>Gets the MiyedContent which exist in this Element.</summary>
    /// <returns>Return the MixedContent.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public IMixedContentDescriptor MixedContent
    {
      get
      {
        this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedContentDescriptor();
        if (this.mixedContentDescriptor.IsInitialized == false)
        {
          this.mixedContentDescriptor.Initialize(this, TopicContentOrMsrQuery.MixedContentStatic, true, 0x00, 0xff, false, null, null, null);
        }

        return this.mixedContentDescriptor;
      }
    }

    /// <summary>Gets the MiyedContentStatic which is associated with this element.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IMixedContentDescriptorStatic MixedContentStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.MixedContent ?? (TopicContentOrMsrQueryStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));
      }
    }

    /// <summary>Access method for MsrQueryP1.</summary>
    /// <returns>Return a IMsrQueryP1.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP1> MsrQueryP1
    {
      get
      {
        this.msrQueryP1Descriptor = this.msrQueryP1Descriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP1, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP1>();
        if (this.msrQueryP1Descriptor.IsInitialized == false)
        {
          this.msrQueryP1Descriptor.Initialize(this, TopicContentOrMsrQuery.MsrQueryP1Static, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP1(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.msrQueryP1Descriptor;
      }
    }

    /// <summary>Access method for the static descriptor of MsrQueryP1.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic MsrQueryP1Static
    {
      get
      {
        return TopicContentOrMsrQueryStatic.MsrQueryP1 ?? (TopicContentOrMsrQueryStatic.MsrQueryP1 = new ListDescriptorStatic("MsrQueryP1"));
      }
    }

    /// <summary>Access method for MsrQueryP2.</summary>
    /// <returns>Return a IMsrQueryP2.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP2> MsrQueryP2
    {
      get
      {
        this.msrQueryP2Descriptor = this.msrQueryP2Descriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP2, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP2>();
        if (this.msrQueryP2Descriptor.IsInitialized == false)
        {
          this.msrQueryP2Descriptor.Initialize(this, TopicContentOrMsrQuery.MsrQueryP2Static, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP2(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.msrQueryP2Descriptor;
      }
    }

    /// <summary>Access method for the static descriptor of MsrQueryP2.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic MsrQueryP2Static
    {
      get
      {
        return TopicContentOrMsrQueryStatic.MsrQueryP2 ?? (TopicContentOrMsrQueryStatic.MsrQueryP2 = new ListDescriptorStatic("MsrQueryP2"));
      }
    }

    /// <summary>Access method for P.</summary>
    /// <returns>Return a IMultiLanguageParagraph.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageParagraph> P
    {
      get
      {
        this.pDescriptor = this.pDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageParagraph>();
        if (this.pDescriptor.IsInitialized == false)
        {
          this.pDescriptor.Initialize(this, TopicContentOrMsrQuery.PStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageParagraph(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.pDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of P.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic PStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.P ?? (TopicContentOrMsrQueryStatic.P = new ListDescriptorStatic("P"));
      }
    }

    /// <summary>Access method for Verbatim.</summary>
    /// <returns>Return a IMultiLanguageVerbatim.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageVerbatim> Verbatim
    {
      get
      {
        this.verbatimDescriptor = this.verbatimDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageVerbatim>();
        if (this.verbatimDescriptor.IsInitialized == false)
        {
          this.verbatimDescriptor.Initialize(this, TopicContentOrMsrQuery.VerbatimStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageVerbatim(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.verbatimDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of Verbatim.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic VerbatimStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.Verbatim ?? (TopicContentOrMsrQueryStatic.Verbatim = new ListDescriptorStatic("Verbatim"));
      }
    }

    /// <summary>Access method for List.</summary>
    /// <returns>Return a IList.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IList> List
    {
      get
      {
        this.listDescriptor = this.listDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IList, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.List>();
        if (this.listDescriptor.IsInitialized == false)
        {
          this.listDescriptor.Initialize(this, TopicContentOrMsrQuery.ListStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.List(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.listDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of List.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic ListStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.List ?? (TopicContentOrMsrQueryStatic.List = new ListDescriptorStatic("List"));
      }
    }

    /// <summary>Access method for DefList.</summary>
    /// <returns>Return a IDefList.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDefList> DefList
    {
      get
      {
        this.defListDescriptor = this.defListDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDefList, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DefList>();
        if (this.defListDescriptor.IsInitialized == false)
        {
          this.defListDescriptor.Initialize(this, TopicContentOrMsrQuery.DefListStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DefList(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.defListDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of DefList.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic DefListStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.DefList ?? (TopicContentOrMsrQueryStatic.DefList = new ListDescriptorStatic("DefList"));
      }
    }

    /// <summary>Access method for LabeledList.</summary>
    /// <returns>Return a ILabeledList.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ILabeledList> LabeledList
    {
      get
      {
        this.labeledListDescriptor = this.labeledListDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ILabeledList, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.LabeledList>();
        if (this.labeledListDescriptor.IsInitialized == false)
        {
          this.labeledListDescriptor.Initialize(this, TopicContentOrMsrQuery.LabeledListStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.LabeledList(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.labeledListDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of LabeledList.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic LabeledListStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.LabeledList ?? (TopicContentOrMsrQueryStatic.LabeledList = new ListDescriptorStatic("LabeledList"));
      }
    }

    /// <summary>Access method for Formula.</summary>
    /// <returns>Return a IMlFormula.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IMlFormula> Formula
    {
      get
      {
        this.formulaDescriptor = this.formulaDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IMlFormula, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.MlFormula>();
        if (this.formulaDescriptor.IsInitialized == false)
        {
          this.formulaDescriptor.Initialize(this, TopicContentOrMsrQuery.FormulaStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.MlFormula(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.formulaDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of Formula.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic FormulaStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.Formula ?? (TopicContentOrMsrQueryStatic.Formula = new ListDescriptorStatic("Formula"));
      }
    }

    /// <summary>Access method for Figure.</summary>
    /// <returns>Return a IMlFigure.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IMlFigure> Figure
    {
      get
      {
        this.figureDescriptor = this.figureDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IMlFigure, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.MlFigure>();
        if (this.figureDescriptor.IsInitialized == false)
        {
          this.figureDescriptor.Initialize(this, TopicContentOrMsrQuery.FigureStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.MlFigure(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.figureDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of Figure.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic FigureStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.Figure ?? (TopicContentOrMsrQueryStatic.Figure = new ListDescriptorStatic("Figure"));
      }
    }

    /// <summary>Access method for Note.</summary>
    /// <returns>Return a INote.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.INote> Note
    {
      get
      {
        this.noteDescriptor = this.noteDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.INote, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Note>();
        if (this.noteDescriptor.IsInitialized == false)
        {
          this.noteDescriptor.Initialize(this, TopicContentOrMsrQuery.NoteStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Note(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.noteDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of Note.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic NoteStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.Note ?? (TopicContentOrMsrQueryStatic.Note = new ListDescriptorStatic("Note"));
      }
    }

    /// <summary>Access method for Trace.</summary>
    /// <returns>Return a ITraceableText.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableText> Trace
    {
      get
      {
        this.traceDescriptor = this.traceDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableText, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableText>();
        if (this.traceDescriptor.IsInitialized == false)
        {
          this.traceDescriptor.Initialize(this, TopicContentOrMsrQuery.TraceStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableText(ElementNameHelper.CreateNewDefaultName(this, "Trace", null), this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.traceDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of Trace.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic TraceStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.Trace ?? (TopicContentOrMsrQueryStatic.Trace = new ListDescriptorStatic("Trace"));
      }
    }

    /// <summary>Access method for StructuredReq.</summary>
    /// <returns>Return a IStructuredReq.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IStructuredReq> StructuredReq
    {
      get
      {
        this.structuredReqDescriptor = this.structuredReqDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IStructuredReq, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.StructuredReq>();
        if (this.structuredReqDescriptor.IsInitialized == false)
        {
          this.structuredReqDescriptor.Initialize(this, TopicContentOrMsrQuery.StructuredReqStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.StructuredReq(ElementNameHelper.CreateNewDefaultName(this, "StructuredReq", null), this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.structuredReqDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of StructuredReq.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic StructuredReqStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.StructuredReq ?? (TopicContentOrMsrQueryStatic.StructuredReq = new ListDescriptorStatic("StructuredReq"));
      }
    }

    /// <summary>Access method for Table.</summary>
    /// <returns>Return a ITable.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITable> Table
    {
      get
      {
        this.tableDescriptor = this.tableDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Table>();
        if (this.tableDescriptor.IsInitialized == false)
        {
          this.tableDescriptor.Initialize(this, TopicContentOrMsrQuery.TableStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Table(this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.tableDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of Table.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic TableStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.Table ?? (TopicContentOrMsrQueryStatic.Table = new ListDescriptorStatic("Table"));
      }
    }

    /// <summary>Access method for TraceableTable.</summary>
    /// <returns>Return a ITraceableTable.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableTable> TraceableTable
    {
      get
      {
        this.traceableTableDescriptor = this.traceableTableDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableTable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable>();
        if (this.traceableTableDescriptor.IsInitialized == false)
        {
          this.traceableTableDescriptor.Initialize(this, TopicContentOrMsrQuery.TraceableTableStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable(ElementNameHelper.CreateNewDefaultName(this, "TraceableTable", null), this), true, 0x00, 0xff, false, () => this.MixedContent, null, null, null);
        }

        return this.traceableTableDescriptor;
      }
    }

    /// <summary>Access method for the static descriptor of TraceableTable.</summary>
    [GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic TraceableTableStatic
    {
      get
      {
        return TopicContentOrMsrQueryStatic.TraceableTable ?? (TopicContentOrMsrQueryStatic.TraceableTable = new ListDescriptorStatic("TraceableTable"));
      }
    }

    /// <summary>Creates a copy of this element for the given by the copy context. The element provides no copy of itself if the copy context provides a copy for this element. The contained elements do not have to be copied if the context never uses their copy (via CopyProtocol.GetCopyOrNullOf()).</summary>
    /// <param name="newOwner">The owner of the copy.</param>
    /// <param name="copyProtocol">The copy context.</param>
    /// <returns>Returns an instance of <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> copied from this element.</returns>
    [GeneratedCodeAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new TopicContentOrMsrQuery(this, newOwner, copyProtocol);
    }

    /// <summary>Reads the given XML node of an XML branch and creates a corresponding entity.</summary>
    /// <param name="node">The XML node.</param>
    /// <param name="atElement">The number of the element which is currently read.</param>
    /// <param name="protocol">he protocol for reading the XML document.</param>
    /// <param name="clearNonSplits">clears the non-split elements.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (clearNonSplits == true)
      {
        this.MsrQueryP1.Clear();
        this.MsrQueryP2.Clear();
        this.P.Clear();
        this.Verbatim.Clear();
        this.List.Clear();
        this.DefList.Clear();
        this.LabeledList.Clear();
        this.Formula.Clear();
        this.Figure.Clear();
        this.Note.Clear();
        this.Trace.Clear();
        this.StructuredReq.Clear();
        this.Table.Clear();
        this.TraceableTable.Clear();
      }

      foreach (XNode childNode in node.Nodes())
      {
        XElement childElement = childNode as XElement;
        if (childElement != null)
        {
          switch (childElement.Name.LocalName)
          {
          case "MSR-QUERY-P-1":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.MsrQueryP1.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "MSR-QUERY-P-2":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.MsrQueryP2.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "P":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.P.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "VERBATIM":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Verbatim.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "LIST":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.List.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "DEF-LIST":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.DefList.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "LABELED-LIST":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.LabeledList.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "FORMULA":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Formula.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "FIGURE":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Figure.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "NOTE":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Note.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "TRACE":
              this.Trace.AddNew().Uuid.Set(null);
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Trace.Last()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "STRUCTURED-REQ":
              this.StructuredReq.AddNew().Uuid.Set(null);
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.StructuredReq.Last()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "TABLE":
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Table.AddNew()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          case "TRACEABLE-TABLE":
              this.TraceableTable.AddNew().Uuid.Set(null);
              ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.TraceableTable.Last()).ReadFromXml(childElement, ref atElement, protocol, true);
              break;
          default:
            break;
          }
        }
      }
    }

    /// <summary>Writes this entity into the given XML document using the given writer.</summary>
    /// <param name="writer">The writer to XML.</param>
    /// <param name="autosarProjectFile">The AUTOSAR project file to get the version info from.</param>
    /// <param name="writeNonSplits">writes the non-split elements.</param>
    /// <param name="splitKeyList">the list of split keys otherwise null.</param>
    [GeneratedCodeAttribute("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.MixedContent != null && writeNonSplits)
      {
        foreach (MixedContentElement item in this.MixedContent.MixedContentElements)
        {
          if (item.ArAttribute != "MixedContent")
          {
            writer.WriteStartElement(item.XmlElementName());
          }

          XmlReaderHelper.WriteMixedContent(item, writer);
          if (item.ArAttribute != "MixedContent")
          {
            writer.WriteEndElement();
          }
        }
      }
    }

    /// <summary>Deletes the values of the not split properties.</summary>
    /// <param name="splitKeyList">the list of keys that are defined as split.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.MixedContent))
      {
        this.MixedContent.Clear();
      }

      if (!splitKeyList.Contains(this.MsrQueryP1))
      {
        this.MsrQueryP1.Clear();
      }

      if (!splitKeyList.Contains(this.MsrQueryP2))
      {
        this.MsrQueryP2.Clear();
      }

      if (!splitKeyList.Contains(this.P))
      {
        this.P.Clear();
      }

      if (!splitKeyList.Contains(this.Verbatim))
      {
        this.Verbatim.Clear();
      }

      if (!splitKeyList.Contains(this.List))
      {
        this.List.Clear();
      }

      if (!splitKeyList.Contains(this.DefList))
      {
        this.DefList.Clear();
      }

      if (!splitKeyList.Contains(this.LabeledList))
      {
        this.LabeledList.Clear();
      }

      if (!splitKeyList.Contains(this.Formula))
      {
        this.Formula.Clear();
      }

      if (!splitKeyList.Contains(this.Figure))
      {
        this.Figure.Clear();
      }

      if (!splitKeyList.Contains(this.Note))
      {
        this.Note.Clear();
      }

      if (!splitKeyList.Contains(this.Trace))
      {
        this.Trace.Clear();
      }

      if (!splitKeyList.Contains(this.StructuredReq))
      {
        this.StructuredReq.Clear();
      }

      if (!splitKeyList.Contains(this.Table))
      {
        this.Table.Clear();
      }

      if (!splitKeyList.Contains(this.TraceableTable))
      {
        this.TraceableTable.Clear();
      }
    }

    /// <summary>Provides a value that determines whether a XElement has zero or more split or no-split children.</summary>
    /// <param name="node">The xelement.</param>
    /// <param name="splitKeyList">The split key list.</param>
    /// <returns>Returns true or false.</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      XElement childElement;
      if (!splitKeyList.Contains("MSR-QUERY-P-1") && (childElement = node.Element(node.Name.Namespace + "MSR-QUERY-P-1")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("MSR-QUERY-P-2") && (childElement = node.Element(node.Name.Namespace + "MSR-QUERY-P-2")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("P") && (childElement = node.Element(node.Name.Namespace + "P")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("VERBATIM") && (childElement = node.Element(node.Name.Namespace + "VERBATIM")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("LIST") && (childElement = node.Element(node.Name.Namespace + "LIST")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("DEF-LIST") && (childElement = node.Element(node.Name.Namespace + "DEF-LIST")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("LABELED-LIST") && (childElement = node.Element(node.Name.Namespace + "LABELED-LIST")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("FORMULA") && (childElement = node.Element(node.Name.Namespace + "FORMULA")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("FIGURE") && (childElement = node.Element(node.Name.Namespace + "FIGURE")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("NOTE") && (childElement = node.Element(node.Name.Namespace + "NOTE")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("TRACE") && (childElement = node.Element(node.Name.Namespace + "TRACE")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("STRUCTURED-REQ") && (childElement = node.Element(node.Name.Namespace + "STRUCTURED-REQ")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("TABLE") && (childElement = node.Element(node.Name.Namespace + "TABLE")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      if (!splitKeyList.Contains("TRACEABLE-TABLE") && (childElement = node.Element(node.Name.Namespace + "TRACEABLE-TABLE")) != null && !childElement.IsEmpty)
      {
        return true;
      }

      return false;
    }

    /// <summary>Provides a value that determines whether an element has split or no-split entries.</summary>
    /// <param name="splitKeyList">The split key list.</param>
    /// <returns>Returns true or false.</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains(this.MixedContent) && this.MixedContent.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.MsrQueryP1) && this.MsrQueryP1.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.MsrQueryP2) && this.MsrQueryP2.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.P) && this.P.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Verbatim) && this.Verbatim.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.List) && this.List.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.DefList) && this.DefList.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.LabeledList) && this.LabeledList.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Formula) && this.Formula.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Figure) && this.Figure.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Note) && this.Note.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Trace) && this.Trace.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.StructuredReq) && this.StructuredReq.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Table) && this.Table.Any())
      {
        return true;
      }

      if (!splitKeyList.Contains(this.TraceableTable) && this.TraceableTable.Any())
      {
        return true;
      }

      return false;
    }
  }
}
