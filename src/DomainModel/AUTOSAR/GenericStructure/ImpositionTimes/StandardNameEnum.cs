namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
  /// <summary>
  /// The AUTOSAR standards a specification item may apply to (XML APPLIES-TO).
  /// </summary>
  public enum StandardNameEnum
  {
    /// <summary>Not set.</summary>
    Undefined = 0,
    /// <summary>Adaptive Platform.</summary>
    AP,
    /// <summary>Classic Platform.</summary>
    CP,
    /// <summary>Foundation.</summary>
    FO,
    /// <summary>Acceptance Tests.</summary>
    TA,
    /// <summary>Application Interfaces (Test Cases).</summary>
    TC
  }
}
