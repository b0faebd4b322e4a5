using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Caption
  /// </summary>
  public partial interface ICaption : IMultilanguageReferrable
  {
    /// <summary>
    /// Gets the descriptor of the Desc-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ICaption" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class CaptionStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ICaption.Desc" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Desc;
  }
}
