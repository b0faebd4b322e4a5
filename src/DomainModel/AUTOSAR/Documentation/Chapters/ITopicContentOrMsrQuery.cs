namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

  /// <summary>Interface for TOPIC-CONTENT-OR-MSR-QUERY.</summary>
  [CLSCompliant(false)]
  [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "AUTOSAR Interface file")]
  public interface ITopicContentOrMsrQuery : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
  { 
  }
}
