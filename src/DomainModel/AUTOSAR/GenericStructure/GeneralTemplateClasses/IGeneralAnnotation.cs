using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR GeneralAnnotation
  /// </summary>
  public partial interface IGeneralAnnotation : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Label-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultilanguageLongName> Label { get; }

    /// <summary>
    /// Gets the descriptor of the AnnotationOrigin-role.
    /// </summary>
    IPrimitiveDescriptor<string> AnnotationOrigin { get; }

    /// <summary>
    /// Gets the descriptor of the AnnotationText-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> AnnotationText { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IGeneralAnnotation" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class GeneralAnnotationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IGeneralAnnotation.Label" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Label;

    /// <summary>
    /// Static descriptor of the <see cref="IGeneralAnnotation.AnnotationOrigin" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic AnnotationOrigin;

    /// <summary>
    /// Static descriptor of the <see cref="IGeneralAnnotation.AnnotationText" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic AnnotationText;
  }
}
