using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  /// <summary>
  /// Interface for the AUTOSAR class ConstantSpecification (a named value).
  /// </summary>
  public interface IConstantSpecification : IARElement
  {
  }

  /// <summary>
  /// Interface for the AUTOSAR class ConstantReference (a value that refers to a constant).
  /// </summary>
  public interface IConstantReference : IValueSpecification
  {
  }

  /// <summary>
  /// Interface for the AUTOSAR class ArrayValueSpecification.
  /// </summary>
  public interface IArrayValueSpecification : ICompositeValueSpecification
  {
  }

  /// <summary>
  /// Interface for the AUTOSAR class RecordValueSpecification.
  /// </summary>
  public interface IRecordValueSpecification : ICompositeValueSpecification
  {
  }
}
