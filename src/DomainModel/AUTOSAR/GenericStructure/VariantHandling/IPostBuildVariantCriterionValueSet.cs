using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR PostBuildVariantCriterionValueSet
  /// </summary>
  public partial interface IPostBuildVariantCriterionValueSet : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the PostBuildVariantCriterionValues-role.
    /// </summary>
    ICreateableListDescriptor<IPostBuildVariantCriterionValue> PostBuildVariantCriterionValues { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPostBuildVariantCriterionValueSet" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PostBuildVariantCriterionValueSetStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCriterionValueSet.PostBuildVariantCriterionValues" />-role.
    /// </summary>
    public static IListDescriptorStatic PostBuildVariantCriterionValues;
  }
}
