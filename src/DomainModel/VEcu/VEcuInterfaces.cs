using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;

namespace torneTec.ZalmeRa.DomainModel.VEcu
{
  /// <summary>
  /// An AUTOSAR root that holds a virtual ECU; its elements may not be moved to another root.
  /// </summary>
  public interface IVEcu : IAutosar
  {
  }

  /// <summary>
  /// An AUTOSAR root that holds an adaptive virtual ECU; its elements may be moved.
  /// </summary>
  public interface IAdaptiveVEcu : IVEcu
  {
  }

  /// <summary>
  /// A temporary AUTOSAR root (e.g. to export an element); its elements may not be moved back.
  /// </summary>
  public interface ITempAutosar : IAutosar
  {
  }
}
