using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR Identifiable
  /// </summary>
  public partial interface IIdentifiable : IMultilanguageReferrable, IAmANamespace, IHasAdminData
  {
    /// <summary>
    /// Gets the descriptor of the SdDescription-role.
    /// </summary>
    IPrimitiveDescriptor<string> SdDescription { get; }

    /// <summary>
    /// Gets the descriptor of the CustomStringAttributes-role.
    /// </summary>
    IPrimitiveListDescriptor<CustomStringAttribute> CustomStringAttributes { get; }

    /// <summary>
    /// Gets the descriptor of the CustomFileAttributes-role.
    /// </summary>
    IPrimitiveListDescriptor<CustomFileAttribute> CustomFileAttributes { get; }

    /// <summary>
    /// Gets the descriptor of the Uuid-role.
    /// </summary>
    IPrimitiveDescriptor<string> Uuid { get; }

    /// <summary>
    /// Gets the descriptor of the Desc-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

    /// <summary>
    /// Gets the descriptor of the Category-role.
    /// </summary>
    IPrimitiveDescriptor<string> Category { get; }

    /// <summary>
    /// Gets the descriptor of the AdminData-role.
    /// </summary>
    ICreateablePropertyDescriptor<IAdminData> AdminData { get; }

    /// <summary>
    /// Gets the descriptor of the Introduction-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Introduction { get; }

    /// <summary>
    /// Gets the descriptor of the Annotations-role.
    /// </summary>
    ICreateableListDescriptor<IAnnotation> Annotations { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IIdentifiable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class IdentifiableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.SdDescription" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic SdDescription;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.CustomStringAttributes" />-role.
    /// </summary>
    public static IReadOnlyListDescriptorStatic CustomStringAttributes;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.CustomFileAttributes" />-role.
    /// </summary>
    public static IReadOnlyListDescriptorStatic CustomFileAttributes;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.Uuid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Uuid;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.Desc" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Desc;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.Category" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Category;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.AdminData" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic AdminData;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.Introduction" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Introduction;

    /// <summary>
    /// Static descriptor of the <see cref="IIdentifiable.Annotations" />-role.
    /// </summary>
    public static IListDescriptorStatic Annotations;
  }
}
