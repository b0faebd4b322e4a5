/*
 * Tags a class with one element type name, stored as given and read back through a read-only
 * property; at most one per class, and subclasses inherit it.
 */
using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ElementTypeNameAttribute : Attribute
    {
        private readonly string elementTypeName;

        public ElementTypeNameAttribute(string elementTypeName)
        {
            this.elementTypeName = elementTypeName;
        }
        public string ElementTypeName
        {
            get { return elementTypeName; }
        }
    }
}
