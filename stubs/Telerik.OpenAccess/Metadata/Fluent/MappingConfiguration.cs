// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.Metadata.Fluent
{
    using System;

    /// <summary>
    /// Mapping of one persistent class, as a <see cref="FluentMetadataSource"/> prepares it.
    /// </summary>
    public abstract class MappingConfiguration
    {
        /// <summary>
        /// Creates the mapping of <paramref name="configuredType"/>.
        /// </summary>
        protected MappingConfiguration(Type configuredType)
        {
            this.ConfiguredType = configuredType;
        }

        /// <summary>
        /// The class that is mapped.
        /// </summary>
        public Type ConfiguredType { get; }
    }
}
