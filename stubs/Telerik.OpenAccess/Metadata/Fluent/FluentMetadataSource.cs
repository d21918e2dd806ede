// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.Metadata.Fluent
{
    using System.Collections.Generic;

    /// <summary>
    /// Source of the model of the persistent classes, given by their mappings in code.
    /// </summary>
    public abstract class FluentMetadataSource
    {
        /// <summary>
        /// Returns the model: what <see cref="CreateModel"/> builds.
        /// </summary>
        public MetadataContainer GetModel()
        {
            return this.CreateModel();
        }

        /// <summary>
        /// Prepares the mappings of the persistent classes.
        /// </summary>
        protected abstract IList<MappingConfiguration> PrepareMapping();

        /// <summary>
        /// Builds the model from the mappings that <see cref="PrepareMapping"/> prepares.
        /// </summary>
        protected virtual MetadataContainer CreateModel()
        {
            return new MetadataContainer(this.PrepareMapping());
        }
    }
}
