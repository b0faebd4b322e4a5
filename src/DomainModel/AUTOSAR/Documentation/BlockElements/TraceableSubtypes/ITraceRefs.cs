using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableSubtypes
{
  /// <summary>
  /// Marks the elements a TRACE-REF of a Traceable may refer to.
  /// </summary>
  public interface ITraceRefs : IReferrable
  {
  }
}
