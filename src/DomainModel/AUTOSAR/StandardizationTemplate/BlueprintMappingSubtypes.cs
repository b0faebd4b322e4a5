using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the BlueprintMapping.BlueprintRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IBlueprintRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the BlueprintMapping.DerivedObjectRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IDerivedObjectRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
