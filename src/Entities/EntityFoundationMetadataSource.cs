using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities
{
    /// <summary>
    /// Builds the ORM mapping of the persistent classes: one mapping configuration for each class,
    /// keyed by the class's full name.
    /// </summary>
    public static class EntityFoundationMetadataSource
    {
        /// <summary>
        /// Adds the mappings of the framework's own persistent classes.
        /// </summary>
        public static Dictionary<string, MappingConfiguration> GetMapping(Dictionary<string, MappingConfiguration> typeToMappingConfig)
        {
            return GetMetaDataFromTypesInAssembly(typeToMappingConfig, typeof(BaseElement).Assembly);
        }

        /// <summary>
        /// Adds a mapping for each persistent class of <paramref name="assembly"/> that has none yet.
        /// </summary>
        public static Dictionary<string, MappingConfiguration> GetMetaDataFromTypesInAssembly(Dictionary<string, MappingConfiguration> typeToMappingConfig, Assembly assembly)
        {
            typeToMappingConfig = typeToMappingConfig ?? new Dictionary<string, MappingConfiguration>();
            foreach (Type type in assembly.GetTypes().Where(t => t.IsClass && typeof(PersistenceCapable).IsAssignableFrom(t)))
            {
                if (!typeToMappingConfig.ContainsKey(type.FullName))
                {
                    typeToMappingConfig.Add(type.FullName, CreateMapping(type));
                }
            }

            return typeToMappingConfig;
        }

        /// <summary>
        /// Gives every class registered with the ORM that the model does not map yet its default mapping.
        /// </summary>
        public static void AddDefaultTypeMappings(MetadataContainer model)
        {
            foreach (Type type in PersistentClassesRegistry.PersistentTypes)
            {
                if (!model.Mappings.Any(m => m.ConfiguredType == type))
                {
                    model.Mappings.Add(CreateMapping(type));
                }
            }
        }

        private static MappingConfiguration CreateMapping(Type type)
        {
            return (MappingConfiguration)Activator.CreateInstance(typeof(MappingConfiguration<>).MakeGenericType(type));
        }
    }
}
