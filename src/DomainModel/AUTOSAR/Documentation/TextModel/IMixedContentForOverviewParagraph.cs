using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraphSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MixedContentForOverviewParagraph
  /// </summary>
  public partial interface IMixedContentForOverviewParagraph : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Br-role.
    /// </summary>
    ICreateableListDescriptor<IBr> Br { get; }

    /// <summary>
    /// Gets the descriptor of the Ft-role.
    /// </summary>
    ICreateableListDescriptor<ISlOverviewParagraph> Ft { get; }

    /// <summary>
    /// Gets the descriptor of the TraceRef-role.
    /// </summary>
    IARListDescriptor<ITraceRef> TraceRef { get; }

    /// <summary>
    /// Gets the descriptor of the Tt-role.
    /// </summary>
    ICreateableListDescriptor<ITt> Tt { get; }

    /// <summary>
    /// Gets the descriptor of the Xref-role.
    /// </summary>
    ICreateableListDescriptor<IXref> Xref { get; }

    /// <summary>
    /// Gets the descriptor of the XrefTarget-role.
    /// </summary>
    ICreateableListDescriptor<IXrefTarget> XrefTarget { get; }

    /// <summary>
    /// Gets the descriptor of the E-role.
    /// </summary>
    ICreateableListDescriptor<IEmphasisText> E { get; }

    /// <summary>
    /// Gets the descriptor of the Sup-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sup { get; }

    /// <summary>
    /// Gets the descriptor of the Sub-role.
    /// </summary>
    IPrimitiveListDescriptor<string> Sub { get; }

    /// <summary>
    /// Gets the descriptor of the Ie-role.
    /// </summary>
    ICreateableListDescriptor<IIndexEntry> Ie { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMixedContentForOverviewParagraph" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MixedContentForOverviewParagraphStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Br" />-role.
    /// </summary>
    public static IListDescriptorStatic Br;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Ft" />-role.
    /// </summary>
    public static IListDescriptorStatic Ft;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.TraceRef" />-role.
    /// </summary>
    public static IListDescriptorStatic TraceRef;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Tt" />-role.
    /// </summary>
    public static IListDescriptorStatic Tt;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Xref" />-role.
    /// </summary>
    public static IListDescriptorStatic Xref;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.XrefTarget" />-role.
    /// </summary>
    public static IListDescriptorStatic XrefTarget;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.E" />-role.
    /// </summary>
    public static IListDescriptorStatic E;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Sup" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sup;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Sub" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sub;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForOverviewParagraph.Ie" />-role.
    /// </summary>
    public static IListDescriptorStatic Ie;
  }
}
