using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the SdgContents.SdxRef reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface ISdxRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
