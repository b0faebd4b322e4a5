using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1
{
  /// <summary>
  /// Interface for the class AUTOSAR Documentation
  /// </summary>
  public partial interface IDocumentation : IUploadableDesignElement
  {
    /// <summary>
    /// Gets the descriptor of the Contexts-role.
    /// </summary>
    ICreateableListDescriptor<IDocumentationContext> Contexts { get; }

    /// <summary>
    /// Gets the descriptor of the DocumentationContent-role.
    /// </summary>
    ICreateablePropertyDescriptor<IPredefinedChapter> DocumentationContent { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IDocumentation" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DocumentationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDocumentation.Contexts" />-role.
    /// </summary>
    public static IListDescriptorStatic Contexts;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentation.DocumentationContent" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic DocumentationContent;
  }
}
