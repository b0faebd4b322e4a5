using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryResultChapter
  /// </summary>
  public partial interface IMsrQueryResultChapter : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Chapter-role.
    /// </summary>
    ICreateableListDescriptor<IChapter> Chapter { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryResultChapter" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryResultChapterStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryResultChapter.Chapter" />-role.
    /// </summary>
    public static IListDescriptorStatic Chapter;
  }
}
