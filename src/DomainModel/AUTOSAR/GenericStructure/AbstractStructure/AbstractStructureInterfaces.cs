using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
  /// <summary>
  /// An element whose split key is compared by content (e.g. the references of an instance ref).
  /// </summary>
  public interface ISplitkeyComparable
  {
    /// <summary>
    /// Returns true if the split key contents of <paramref name="rhs"/> equal those of this element.
    /// </summary>
    bool SplitkeyEquals(ISplitkeyComparable rhs);
  }

  /// <summary>
  /// Interface for the AUTOSAR class AtpInstanceRef, the base of instance references.
  /// </summary>
  public interface IAtpInstanceRef : IARObject, ISplitkeyComparable
  {
  }
}
