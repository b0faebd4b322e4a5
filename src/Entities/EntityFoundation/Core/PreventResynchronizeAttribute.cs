using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core {
    /// <summary>
    /// Marks a field that is left out when resynchronizing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PreventResynchronizeAttribute : Attribute {
        public PreventResynchronizeAttribute() { }
    }
}
