using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the LifeCycleInfo.LcObjectRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface ILcObjectRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the LifeCycleInfo.UseInsteadRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IUseInsteadRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
