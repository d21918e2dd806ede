using System;

namespace torneTec.ZalmeRa.DomainModel.Diagram
{
    /// <summary>
    /// Marks a class or member whose stored data is not migrated member by member but by custom code,
    /// which <see cref="Description"/> names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class CustomMigrationAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute with the description of the migration.
        /// </summary>
        public CustomMigrationAttribute(string description)
        {
            Description = description;
        }

        /// <summary>
        /// Gets how the data is migrated.
        /// </summary>
        public string Description { get; }
    }
}
