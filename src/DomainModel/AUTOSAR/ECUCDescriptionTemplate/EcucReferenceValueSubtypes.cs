using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the EcucReferenceValue.ValueRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IValueRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
