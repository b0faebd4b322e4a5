using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the ViewMap.FirstElementRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IFirstElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the ViewMap.SecondElementRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface ISecondElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
