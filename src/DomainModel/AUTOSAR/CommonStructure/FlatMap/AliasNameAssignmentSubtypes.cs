using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the AliasNameAssignment.IdentifiableRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IIdentifiableRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
