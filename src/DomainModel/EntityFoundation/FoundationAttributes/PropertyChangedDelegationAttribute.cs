/*
 * Property attribute that stores a source string given to its constructor. The destination is
 * always the decorated property's own name, read from the PropertyInfo passed in.
 */
using System;
using System.Reflection;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes {
    /// <summary>
    /// AllowMultiple lets one property list several sources, one attribute per source.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
    public sealed class PropertyChangedDelegationAttribute : Attribute {
        private string source;

        public PropertyChangedDelegationAttribute(string source) {
            this.source = source;
        }

        public string Source {
            get {
                return source;
            }
        }

        public String GetDestination(PropertyInfo property) {
            return property.Name;
        }
    }
}
