using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  /// <summary>
  /// Interface for the class AUTOSAR ChapterOrMsrQuery
  /// </summary>
  public partial interface IChapterOrMsrQuery : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Chapter-role.
    /// </summary>
    ICreateableListDescriptor<IChapter> Chapter { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryChapter-role.
    /// </summary>
    ICreateableListDescriptor<IMsrQueryChapter> MsrQueryChapter { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IChapterOrMsrQuery" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ChapterOrMsrQueryStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IChapterOrMsrQuery.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="IChapterOrMsrQuery.Chapter" />-role.
    /// </summary>
    public static IListDescriptorStatic Chapter;

    /// <summary>
    /// Static descriptor of the <see cref="IChapterOrMsrQuery.MsrQueryChapter" />-role.
    /// </summary>
    public static IListDescriptorStatic MsrQueryChapter;
  }
}
