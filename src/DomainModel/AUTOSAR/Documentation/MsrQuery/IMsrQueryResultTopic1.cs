using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryResultTopic1
  /// </summary>
  public partial interface IMsrQueryResultTopic1 : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Topic1-role.
    /// </summary>
    ICreateableListDescriptor<ITopic1> Topic1 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryResultTopic1" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryResultTopic1Static
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryResultTopic1.Topic1" />-role.
    /// </summary>
    public static IListDescriptorStatic Topic1;
  }
}
