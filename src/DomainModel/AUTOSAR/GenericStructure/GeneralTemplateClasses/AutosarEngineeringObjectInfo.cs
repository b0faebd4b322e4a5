namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Facts about <see cref="AutosarEngineeringObject"/>.
  /// </summary>
  public static class AutosarEngineeringObjectInfo
  {
    /// <summary>
    /// The categories an AutosarEngineeringObject may have (those SetAutoCategory derives from file extensions).
    /// </summary>
    public static readonly string[] ValidCategories = { "SWSRC", "SWHDR", "SWLIB", "SWOBJ", "OTHER" };
  }
}
