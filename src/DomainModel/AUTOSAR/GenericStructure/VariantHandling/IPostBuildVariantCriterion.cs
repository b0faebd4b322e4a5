using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the AUTOSAR element PostBuildVariantCriterion (target of the criterion references).
  /// </summary>
  public partial interface IPostBuildVariantCriterion : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the CompuMethodRef-role.
    /// </summary>
    IARPropertyDescriptor<ICompuMethod> CompuMethodRef { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPostBuildVariantCriterion" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PostBuildVariantCriterionStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPostBuildVariantCriterion.CompuMethodRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic CompuMethodRef;
  }
}
