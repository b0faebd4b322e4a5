using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the BuildActionIoElement.EcucDefinitionRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IEcucDefinitionRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
