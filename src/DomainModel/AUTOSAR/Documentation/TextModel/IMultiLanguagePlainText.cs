using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MultiLanguagePlainText
  /// </summary>
  public partial interface IMultiLanguagePlainText : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the L10-role.
    /// </summary>
    ICreateableListDescriptor<ILPlainText> L10 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMultiLanguagePlainText" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultiLanguagePlainTextStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultiLanguagePlainText.L10" />-role.
    /// </summary>
    public static IListDescriptorStatic L10;
  }
}
