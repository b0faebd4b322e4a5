using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  /// <summary>
  /// Interface for the class AUTOSAR TopicOrMsrQuery
  /// </summary>
  public partial interface ITopicOrMsrQuery : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the Topic1-role.
    /// </summary>
    ICreateableListDescriptor<ITopic1> Topic1 { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryTopic1-role.
    /// </summary>
    ICreateableListDescriptor<IMsrQueryTopic1> MsrQueryTopic1 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITopicOrMsrQuery" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TopicOrMsrQueryStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITopicOrMsrQuery.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicOrMsrQuery.Topic1" />-role.
    /// </summary>
    public static IListDescriptorStatic Topic1;

    /// <summary>
    /// Static descriptor of the <see cref="ITopicOrMsrQuery.MsrQueryTopic1" />-role.
    /// </summary>
    public static IListDescriptorStatic MsrQueryTopic1;
  }
}
