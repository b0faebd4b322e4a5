/*
 * Marker attribute for fields that carries no data, may appear once per field and is not
 * inherited.
 */
using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class TransientFieldAttribute : Attribute {
        public TransientFieldAttribute() { }
    }
}
