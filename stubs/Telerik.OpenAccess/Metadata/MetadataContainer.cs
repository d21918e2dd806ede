// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.Metadata
{
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.OpenAccess.Metadata.Fluent;

    /// <summary>
    /// The model of the persistent classes, built from their mappings.
    /// </summary>
    public class MetadataContainer
    {
        /// <summary>
        /// Creates the model of the classes that <paramref name="mappings"/> map.
        /// </summary>
        public MetadataContainer(IEnumerable<MappingConfiguration> mappings)
        {
            this.Mappings = mappings.ToList();
        }

        /// <summary>
        /// The mappings of the persistent classes of the model.
        /// </summary>
        public IList<MappingConfiguration> Mappings { get; }
    }
}
