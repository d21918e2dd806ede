using System.Collections.Generic;
using Telerik.OpenAccess.Metadata.Fluent;

namespace torneTec.ZalmeRa.Entities
{
    public partial class SoftwareSystemsMetadataSource
    {
        /// <summary>
        /// Hook for mapping configurations beyond the defaults of the persistent classes; a part of
        /// this class that needs one implements it.
        /// </summary>
        static partial void ExtendMappingContainer(Dictionary<string, MappingConfiguration> typeToMappingConfig);
    }
}
