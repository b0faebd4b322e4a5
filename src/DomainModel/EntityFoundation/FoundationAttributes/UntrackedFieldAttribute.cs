using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Indicates that a field may not be considered when a snapshot or change
    /// document is take.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class UntrackedFieldAttribute : Attribute
    {
    }
}
