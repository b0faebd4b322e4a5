using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR PostBuildVariantCondition
  /// </summary>
  public partial interface IPostBuildVariantCondition : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MatchingCriterionRef-role.
    /// </summary>
    IARPropertyDescriptor<IPostBuildVariantCriterion> MatchingCriterionRef { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPostBuildVariantCondition" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PostBuildVariantConditionStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCondition.MatchingCriterionRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MatchingCriterionRef;

    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCondition.Value" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Value;
  }
}
