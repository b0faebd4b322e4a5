using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes
{
  /// <summary>
  /// Marks the types that may be the target of the Collection.ElementRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }

  /// <summary>
  /// Marks the types that may be the target of the Collection.SourceElementRefs reference.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface ISourceElementRefs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
  {
  }
}
