/*
 * Lists SQL column data types, each pinned to an explicit integer value.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
   public enum SqlDataType
   {
      None = 0,
      BigInt = 1,
      Binary = 2,
      Bit = 3,
      Char = 4,
      /// <summary>
      /// The numbers skip 5, 26 and 27, so they don't follow declaration order. Keep existing
      /// numbers unchanged when adding members, because casts between int and this enum map by
      /// number.
      /// </summary>
      DateTime = 6,
      Decimal = 7,
      Float = 8,
      Image = 9,
      Int = 10,
      Money = 11,
      NChar = 12,
      NText = 13,
      NVarChar = 14,
      NVarCharMax = 15,
      Real = 16,
      SmallDateTime = 17,
      SmallInt = 18,
      SmallMoney = 19,
      Text = 20,
      Timestamp = 21,
      TinyInt = 22,
      UniqueIdentifier = 23,
      UserDefinedDataType = 24,
      UserDefinedType = 25,
      VarBinary = 28,
      VarBinaryMax = 29,
      VarChar = 30,
      VarCharMax = 31,
      Variant = 32,
      Xml = 33,
      SysName = 34,
      Numeric = 35,
      Date = 36,
      Time = 37,
      DateTimeOffset = 38,
      DateTime2 = 39,
      UserDefinedTableType = 40,
      HierarchyId = 41,
      Geometry = 42,
      Geography = 43
   }
}
