/*
 * Attaches an SQL type and a character length to a field and checks at construction that the
 * length fits the type. A mismatch throws ArgumentException, which surfaces when the attribute is
 * read through reflection.
 */
using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class SQLTypeMappingAttribute : Attribute {
        private readonly SqlDataType sqlType;
        private readonly int charLength;

        public SQLTypeMappingAttribute(SqlDataType sqlType, int charLength = 0) {
            this.sqlType = sqlType;
            this.charLength = charLength;
            // Char, NChar, NVarChar, VarBinary and VarChar need a nonzero length, and every other
            // type, NText and VarBinaryMax included, needs zero; for example (VarChar, 50) passes,
            // while (VarChar) and (NText, 50) throw.
            switch (sqlType) {
                case SqlDataType.Char:
                case SqlDataType.NChar:
                case SqlDataType.NVarChar:
                case SqlDataType.VarBinary:
                case SqlDataType.VarChar:
                    // CharLength reads the field assigned just above, so this tests the
                    // constructor argument; negative lengths pass this test.
                    if (CharLength == 0) {
                        throw new ArgumentException("In case of a variable sql type charlength cannot be 0", "charLength");
                    }
                    break;
                case SqlDataType.NText:
                case SqlDataType.VarBinaryMax:
                default:
                    if (CharLength != 0) {
                        throw new ArgumentException("In case of a non variable sql type charlength must be 0", "charLength");
                    }
                    break;
            }
        }

        public SqlDataType SQLType {
            get {
                return this.sqlType;
            }
        }

        public int CharLength {
            get {
                return charLength;
            }
        }
    }
}
