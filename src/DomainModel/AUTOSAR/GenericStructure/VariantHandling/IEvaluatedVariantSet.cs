using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR EvaluatedVariantSet
  /// </summary>
  public partial interface IEvaluatedVariantSet : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the ApprovalStatus-role.
    /// </summary>
    IPrimitiveDescriptor<string> ApprovalStatus { get; }

    /// <summary>
    /// Gets the descriptor of the EvaluatedElementRefs-role.
    /// </summary>
    IARListDescriptor<EvaluatedVariantSetSubtypes.IEvaluatedElementRefs> EvaluatedElementRefs { get; }

    /// <summary>
    /// Gets the descriptor of the EvaluatedVariantRefs-role.
    /// </summary>
    IARListDescriptor<IPredefinedVariant> EvaluatedVariantRefs { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IEvaluatedVariantSet" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class EvaluatedVariantSetStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IEvaluatedVariantSet.ApprovalStatus" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ApprovalStatus;

    /// <summary>
    /// Static descriptor of the <see cref="IEvaluatedVariantSet.EvaluatedElementRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic EvaluatedElementRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IEvaluatedVariantSet.EvaluatedVariantRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic EvaluatedVariantRefs;
  }
}
