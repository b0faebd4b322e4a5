using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR SingleLanguageReferrable
  /// </summary>
  public partial interface ISingleLanguageReferrable : IReferrable
  {
    /// <summary>
    /// Gets the descriptor of the LongName1-role.
    /// </summary>
    ICreateablePropertyDescriptor<ISingleLanguageLongName> LongName1 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISingleLanguageReferrable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SingleLanguageReferrableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISingleLanguageReferrable.LongName1" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic LongName1;
  }
}
