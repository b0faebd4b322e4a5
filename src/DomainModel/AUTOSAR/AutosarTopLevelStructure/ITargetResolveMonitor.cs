using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
  /// <summary>
  /// Delays the resolution of AUTOSAR references until it is disposed.
  /// </summary>
  public interface ITargetResolveMonitor : IDisposable
  {
  }
}
