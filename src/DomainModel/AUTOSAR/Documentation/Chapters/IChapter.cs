using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  /// <summary>
  /// Interface for the class AUTOSAR Chapter
  /// </summary>
  public partial interface IChapter : IIdentifiable
  {
    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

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

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IChapter" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ChapterStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IChapter.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.ChapterContent" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ChapterContent;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.TopicOrMsrQuery" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic TopicOrMsrQuery;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.ChapterOrMsrQuery" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ChapterOrMsrQuery;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IChapter.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
