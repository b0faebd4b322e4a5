namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
  /// <summary>
  /// Interval type of a limit (INTERVAL-TYPE). <c>Unspecified</c> (0) means the attribute is not set.
  /// </summary>
  public enum IntervalTypeEnum
  {
    /// <summary>Not set.</summary>
    Unspecified = 0,
    /// <summary>CLOSED</summary>
    Closed,
    /// <summary>OPEN</summary>
    Open
  }
}
