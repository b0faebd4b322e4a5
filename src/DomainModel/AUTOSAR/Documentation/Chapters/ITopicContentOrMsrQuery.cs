namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

  /// <summary>Interface for TOPIC-CONTENT-OR-MSR-QUERY.</summary>
  [CLSCompliant(false)]
  [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "AUTOSAR Interface file")]
  public partial interface ITopicContentOrMsrQuery : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryP1-role.
    /// </summary>
    ICreateableListDescriptor<IMsrQueryP1> MsrQueryP1 { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryP2-role.
    /// </summary>
    ICreateableListDescriptor<IMsrQueryP2> MsrQueryP2 { get; }

    /// <summary>
    /// Gets the descriptor of the P-role.
    /// </summary>
    ICreateableListDescriptor<IMultiLanguageParagraph> P { get; }

    /// <summary>
    /// Gets the descriptor of the Verbatim-role.
    /// </summary>
    ICreateableListDescriptor<IMultiLanguageVerbatim> Verbatim { get; }

    /// <summary>
    /// Gets the descriptor of the List-role.
    /// </summary>
    ICreateableListDescriptor<IList> List { get; }

    /// <summary>
    /// Gets the descriptor of the DefList-role.
    /// </summary>
    ICreateableListDescriptor<IDefList> DefList { get; }

    /// <summary>
    /// Gets the descriptor of the LabeledList-role.
    /// </summary>
    ICreateableListDescriptor<ILabeledList> LabeledList { get; }

    /// <summary>
    /// Gets the descriptor of the Formula-role.
    /// </summary>
    ICreateableListDescriptor<IMlFormula> Formula { get; }

    /// <summary>
    /// Gets the descriptor of the Figure-role.
    /// </summary>
    ICreateableListDescriptor<IMlFigure> Figure { get; }

    /// <summary>
    /// Gets the descriptor of the Note-role.
    /// </summary>
    ICreateableListDescriptor<INote> Note { get; }

    /// <summary>
    /// Gets the descriptor of the Trace-role.
    /// </summary>
    ICreateableListDescriptor<ITraceableText> Trace { get; }

    /// <summary>
    /// Gets the descriptor of the StructuredReq-role.
    /// </summary>
    ICreateableListDescriptor<IStructuredReq> StructuredReq { get; }

    /// <summary>
    /// Gets the descriptor of the Table-role.
    /// </summary>
    ICreateableListDescriptor<ITable> Table { get; }

    /// <summary>
    /// Gets the descriptor of the TraceableTable-role.
    /// </summary>
    ICreateableListDescriptor<ITraceableTable> TraceableTable { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITopicContentOrMsrQuery" /> provides.
  /// </summary>
  public static partial class TopicContentOrMsrQueryStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.MsrQueryP1" />-role.
    /// </summary>
    public static IListDescriptorStatic MsrQueryP1;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.MsrQueryP2" />-role.
    /// </summary>
    public static IListDescriptorStatic MsrQueryP2;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.P" />-role.
    /// </summary>
    public static IListDescriptorStatic P;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.Verbatim" />-role.
    /// </summary>
    public static IListDescriptorStatic Verbatim;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.List" />-role.
    /// </summary>
    public static IListDescriptorStatic List;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.DefList" />-role.
    /// </summary>
    public static IListDescriptorStatic DefList;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.LabeledList" />-role.
    /// </summary>
    public static IListDescriptorStatic LabeledList;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.Formula" />-role.
    /// </summary>
    public static IListDescriptorStatic Formula;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.Figure" />-role.
    /// </summary>
    public static IListDescriptorStatic Figure;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.Note" />-role.
    /// </summary>
    public static IListDescriptorStatic Note;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.Trace" />-role.
    /// </summary>
    public static IListDescriptorStatic Trace;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.StructuredReq" />-role.
    /// </summary>
    public static IListDescriptorStatic StructuredReq;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.Table" />-role.
    /// </summary>
    public static IListDescriptorStatic Table;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicContentOrMsrQuery.TraceableTable" />-role.
    /// </summary>
    public static IListDescriptorStatic TraceableTable;
  }
}
