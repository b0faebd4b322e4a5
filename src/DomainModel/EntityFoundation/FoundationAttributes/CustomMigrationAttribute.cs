using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Indicates that a migration plan exists for the affected field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class CustomMigrationAttribute : Attribute
    {
        /// <summary>
        /// Free text describing the migration plan for the marked field.
        /// </summary>
        public string Description { get; }

        public CustomMigrationAttribute(string description)
        {
            this.Description = description;
        }
    }
}
