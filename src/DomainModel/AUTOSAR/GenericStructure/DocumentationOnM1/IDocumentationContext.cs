using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1
{
  /// <summary>
  /// Interface for the class AUTOSAR DocumentationContext
  /// </summary>
  public partial interface IDocumentationContext : IMultilanguageReferrable
  {
    /// <summary>
    /// Gets the descriptor of the FeatureIref-role.
    /// </summary>
    ICreateablePropertyDescriptor<IAnyInstanceRef> FeatureIref { get; }

    /// <summary>
    /// Gets the descriptor of the IdentifiableRef-role.
    /// </summary>
    IARPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef> IdentifiableRef { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IDocumentationContext" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DocumentationContextStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationContext.FeatureIref" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic FeatureIref;

    /// <summary>
    /// Static descriptor of the <see cref="IDocumentationContext.IdentifiableRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic IdentifiableRef;
  }
}
