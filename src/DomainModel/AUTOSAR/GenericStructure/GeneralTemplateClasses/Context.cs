namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Main module numbers of the help contexts (first argument of ContextID).
  /// </summary>
  public static class Context
  {
    /// <summary>The AUTOSAR template classes.</summary>
    public const int AUTOSARTemplates = 101;
  }
}
