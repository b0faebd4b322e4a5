using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR Describable
  /// </summary>
  public partial interface IDescribable : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Desc-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

    /// <summary>
    /// Gets the descriptor of the Category-role.
    /// </summary>
    IPrimitiveDescriptor<string> Category { get; }

    /// <summary>
    /// Gets the descriptor of the Introduction-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Introduction { get; }

    /// <summary>
    /// Gets the descriptor of the AdminData-role.
    /// </summary>
    ICreateablePropertyDescriptor<IAdminData> AdminData { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IDescribable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DescribableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDescribable.Desc" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Desc;

    /// <summary>
    /// Static descriptor of the <see cref="IDescribable.Category" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Category;

    /// <summary>
    /// Static descriptor of the <see cref="IDescribable.Introduction" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Introduction;

    /// <summary>
    /// Static descriptor of the <see cref="IDescribable.AdminData" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic AdminData;
  }
}
