using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
  /// <summary>
  /// Interface for the class AUTOSAR Modification
  /// </summary>
  public partial interface IModification : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Change-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Change { get; }

    /// <summary>
    /// Gets the descriptor of the Reason-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Reason { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IModification" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ModificationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IModification.Change" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Change;

    /// <summary>
    /// Static descriptor of the <see cref="IModification.Reason" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Reason;
  }
}
