using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes.ApplicabilityInfoSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the ApplicabilityInfo.TraceRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface ITraceRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
