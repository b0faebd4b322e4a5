using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  /// <summary>
  /// Interface for the class AUTOSAR PredefinedChapter
  /// </summary>
  public partial interface IPredefinedChapter : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ChapterContent-role.
    /// </summary>
    ICreateablePropertyDescriptor<IChapterContent> ChapterContent { get; }

    /// <summary>
    /// Gets the descriptor of the TopicOrMsrQuery-role.
    /// </summary>
    ICreateablePropertyDescriptor<ITopicOrMsrQuery> TopicOrMsrQuery { get; }

    /// <summary>
    /// Gets the descriptor of the ChapterOrMsrQuery-role.
    /// </summary>
    ICreateablePropertyDescriptor<IChapterOrMsrQuery> ChapterOrMsrQuery { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPredefinedChapter" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PredefinedChapterStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPredefinedChapter.ChapterContent" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ChapterContent;

    /// <summary>
    /// Static descriptor of the <see cref="IPredefinedChapter.TopicOrMsrQuery" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic TopicOrMsrQuery;

    /// <summary>
    /// Static descriptor of the <see cref="IPredefinedChapter.ChapterOrMsrQuery" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ChapterOrMsrQuery;
  }
}
