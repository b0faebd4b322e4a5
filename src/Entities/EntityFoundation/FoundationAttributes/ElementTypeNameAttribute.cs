/*
 * Attaches one type-name string to a class. Because it is inherited and single-use, a derived
 * class reports its base's name unless it declares its own.
 */
using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes {
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ElementTypeNameAttribute : Attribute {
        private readonly string elementTypeName;

        public ElementTypeNameAttribute(string elementTypeName) {
            this.elementTypeName = elementTypeName;
        }

        public string ElementTypeName {
            get {
                return this.elementTypeName;
            }
        }
    }
}
