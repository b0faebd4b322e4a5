using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR DocumentationBlock
  /// </summary>
  public partial interface IDocumentationBlock : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedContentDescriptor MixedContent { get; }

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
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IDocumentationBlock" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DocumentationBlockStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.MsrQueryP2" />-role.
    /// </summary>
    public static IListDescriptorStatic MsrQueryP2;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.P" />-role.
    /// </summary>
    public static IListDescriptorStatic P;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.Verbatim" />-role.
    /// </summary>
    public static IListDescriptorStatic Verbatim;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.List" />-role.
    /// </summary>
    public static IListDescriptorStatic List;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.DefList" />-role.
    /// </summary>
    public static IListDescriptorStatic DefList;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.LabeledList" />-role.
    /// </summary>
    public static IListDescriptorStatic LabeledList;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.Formula" />-role.
    /// </summary>
    public static IListDescriptorStatic Formula;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.Figure" />-role.
    /// </summary>
    public static IListDescriptorStatic Figure;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.Note" />-role.
    /// </summary>
    public static IListDescriptorStatic Note;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.Trace" />-role.
    /// </summary>
    public static IListDescriptorStatic Trace;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationBlock.StructuredReq" />-role.
    /// </summary>
    public static IListDescriptorStatic StructuredReq;
  }
}
