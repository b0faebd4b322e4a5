using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the EvaluatedVariantSet.EvaluatedElementRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IEvaluatedElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
