using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraphSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MixedContentForParagraph
  /// </summary>
  public partial interface IMixedContentForParagraph : IARObject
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
    ICreateableListDescriptor<ISlParagraph> Ft { get; }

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

    /// <summary>
    /// Gets the descriptor of the Std-role.
    /// </summary>
    ICreateableListDescriptor<IStd> Std { get; }

    /// <summary>
    /// Gets the descriptor of the Xdoc-role.
    /// </summary>
    ICreateableListDescriptor<IXdoc> Xdoc { get; }

    /// <summary>
    /// Gets the descriptor of the Xfile-role.
    /// </summary>
    ICreateableListDescriptor<IXfile> Xfile { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMixedContentForParagraph" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MixedContentForParagraphStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Br" />-role.
    /// </summary>
    public static IListDescriptorStatic Br;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Ft" />-role.
    /// </summary>
    public static IListDescriptorStatic Ft;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.TraceRef" />-role.
    /// </summary>
    public static IListDescriptorStatic TraceRef;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Tt" />-role.
    /// </summary>
    public static IListDescriptorStatic Tt;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Xref" />-role.
    /// </summary>
    public static IListDescriptorStatic Xref;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.XrefTarget" />-role.
    /// </summary>
    public static IListDescriptorStatic XrefTarget;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.E" />-role.
    /// </summary>
    public static IListDescriptorStatic E;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Sup" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sup;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Sub" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic Sub;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Ie" />-role.
    /// </summary>
    public static IListDescriptorStatic Ie;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Std" />-role.
    /// </summary>
    public static IListDescriptorStatic Std;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Xdoc" />-role.
    /// </summary>
    public static IListDescriptorStatic Xdoc;

    /// <summary>
    /// Static descriptor of the <see cref="IMixedContentForParagraph.Xfile" />-role.
    /// </summary>
    public static IListDescriptorStatic Xfile;
  }
}
