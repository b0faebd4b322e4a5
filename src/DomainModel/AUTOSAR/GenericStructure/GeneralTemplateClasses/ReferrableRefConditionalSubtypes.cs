using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the ReferrableRefConditional.ReferrableRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IReferrableRef : IReferrable
  {
  }
}
