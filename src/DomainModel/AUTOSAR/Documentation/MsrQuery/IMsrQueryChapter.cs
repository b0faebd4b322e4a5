using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryChapter
  /// </summary>
  public partial interface IMsrQueryChapter : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MsrQueryProps-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryResultChapter-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMsrQueryResultChapter> MsrQueryResultChapter { get; }

    /// <summary>
    /// Gets the descriptor of the Si-role.
    /// </summary>
    IPrimitiveDescriptor<string> Si { get; }

    /// <summary>
    /// Gets the descriptor of the View-role.
    /// </summary>
    IPrimitiveDescriptor<string> View { get; }

    /// <summary>
    /// Gets the descriptor of the Break_-role.
    /// </summary>
    IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ { get; }

    /// <summary>
    /// Gets the descriptor of the KeepWithPrevious-role.
    /// </summary>
    IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryChapter" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryChapterStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryChapter.MsrQueryProps" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MsrQueryProps;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryChapter.MsrQueryResultChapter" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MsrQueryResultChapter;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryChapter.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryChapter.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryChapter.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryChapter.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
