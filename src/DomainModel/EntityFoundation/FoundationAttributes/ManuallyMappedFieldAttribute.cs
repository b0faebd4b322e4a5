/*
 * Marker attribute for fields that carries no data, may appear once per field and is not
 * inherited.
 */
using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class ManuallyMappedFieldAttribute : Attribute {
        public ManuallyMappedFieldAttribute() { }
    }
}
