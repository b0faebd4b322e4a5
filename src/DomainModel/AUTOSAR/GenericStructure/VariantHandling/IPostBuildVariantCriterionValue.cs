using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR PostBuildVariantCriterionValue
  /// </summary>
  public partial interface IPostBuildVariantCriterionValue : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the VariantCriterionRef-role.
    /// </summary>
    IARPropertyDescriptor<IPostBuildVariantCriterion> VariantCriterionRef { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value { get; }

    /// <summary>
    /// Gets the descriptor of the Annotations-role.
    /// </summary>
    ICreateableListDescriptor<IAnnotation> Annotations { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPostBuildVariantCriterionValue" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PostBuildVariantCriterionValueStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCriterionValue.VariantCriterionRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariantCriterionRef;

    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCriterionValue.Value" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Value;

    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCriterionValue.Annotations" />-role.
    /// </summary>
    public static IListDescriptorStatic Annotations;
  }
}
