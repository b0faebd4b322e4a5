namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// How a collection collects referenced elements (AUTO-COLLECT). <c>undefined</c> (0) means the element is not set.
  /// </summary>
  public enum AutoCollectEnum
  {
    undefined = 0,
    REF_ALL,  // REF-ALL
    REF_NON_STANDARD,  // REF-NON-STANDARD
    REF_NONE  // REF-NONE
  }
}
