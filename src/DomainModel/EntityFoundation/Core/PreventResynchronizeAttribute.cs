/*
 * Marker attribute for fields only, carrying no data and taking no arguments.
 */
using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core {
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PreventResynchronizeAttribute : Attribute {
        public PreventResynchronizeAttribute() { }
    }
}
