using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR MultilanguageReferrable
  /// </summary>
  public partial interface IMultilanguageReferrable : IReferrable
  {
    /// <summary>
    /// Gets the descriptor of the LongName-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultilanguageLongName> LongName { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMultilanguageReferrable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultilanguageReferrableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultilanguageReferrable.LongName" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic LongName;
  }
}
