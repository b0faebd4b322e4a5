using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the AnyInstanceRef.ContextElementRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IContextElementRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the AnyInstanceRef.TargetRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface ITargetRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
