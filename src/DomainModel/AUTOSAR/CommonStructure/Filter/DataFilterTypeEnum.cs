namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter
{
  /// <summary>
  /// Kind of a data filter (DATA-FILTER-TYPE). <c>Undefined</c> (0) means the element is not set.
  /// </summary>
  public enum DataFilterTypeEnum
  {
    Undefined = 0,
    ALWAYS,  // ALWAYS
    MASKED_NEW_DIFFERS_MASKED_OLD,  // MASKED-NEW-DIFFERS-MASKED-OLD
    MASKED_NEW_DIFFERS_X,  // MASKED-NEW-DIFFERS-X
    MASKED_NEW_EQUALS_X,  // MASKED-NEW-EQUALS-X
    NEVER,  // NEVER
    NEW_IS_OUTSIDE,  // NEW-IS-OUTSIDE
    NEW_IS_WITHIN,  // NEW-IS-WITHIN
    ONE_EVERY_N  // ONE-EVERY-N
  }
}
