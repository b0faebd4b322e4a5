/*
 * Class attribute holding a Source and a Destination string, both set through named arguments; one
 * class may carry several of these pairs.
 */
using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes {
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class NotificationDelegationAttribute : Attribute {

        public string Source { get; set; }

        public string Destination { get; set; }

        public NotificationDelegationAttribute() { }
    }
}
