using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MultiLanguageOverviewParagraph
  /// </summary>
  public partial interface IMultiLanguageOverviewParagraph : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the L2-role.
    /// </summary>
    ICreateableListDescriptor<ILOverviewParagraph> L2 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMultiLanguageOverviewParagraph" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultiLanguageOverviewParagraphStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguageOverviewParagraph.L2" />-role.
    /// </summary>
    public static IListDescriptorStatic L2;
  }
}
