using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR PredefinedVariant
  /// </summary>
  public partial interface IPredefinedVariant : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the IncludedVariantRefs-role.
    /// </summary>
    IARListDescriptor<IPredefinedVariant> IncludedVariantRefs { get; }

    /// <summary>
    /// Gets the descriptor of the PostBuildVariantCriterionValueSetRefs-role.
    /// </summary>
    IARListDescriptor<IPostBuildVariantCriterionValueSet> PostBuildVariantCriterionValueSetRefs { get; }

    /// <summary>
    /// Gets the descriptor of the SwSystemconstantValueSetRefs-role.
    /// </summary>
    IARListDescriptor<ISwSystemconstantValueSet> SwSystemconstantValueSetRefs { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPredefinedVariant" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PredefinedVariantStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPredefinedVariant.IncludedVariantRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic IncludedVariantRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IPredefinedVariant.PostBuildVariantCriterionValueSetRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic PostBuildVariantCriterionValueSetRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IPredefinedVariant.SwSystemconstantValueSetRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic SwSystemconstantValueSetRefs;
  }
}
