using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the AclObjectSet.ObjectRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IObjectRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the AclObjectSet.ObjectDefinitionRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IObjectDefinitionRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the AclObjectSet.DerivedFromBlueprintRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IDerivedFromBlueprintRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
