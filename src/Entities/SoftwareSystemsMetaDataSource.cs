using torneTec.ZalmeRa.Entities;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using System.Reflection;

namespace torneTec.ZalmeRa.Entities
{
	/// <summary>
	/// Meta data source used to setup the domain model.
	/// </summary>
	public partial class SoftwareSystemsMetadataSource : FluentMetadataSource
	{
		/// <summary>
		/// Prepares the metadata source in its Fluent API representation.
		/// </summary>
		protected override IList<MappingConfiguration> PrepareMapping()
		{
			// Passing null starts a fresh dictionary; each layer in GetMapping adds its own
			// configurations to it.
			return GetMapping(null).Values.ToList();
		}

		/// <summary>
		/// Create the model container. 
		/// </summary>
		protected override MetadataContainer CreateModel()
		{
			var model = base.CreateModel();			
			// Default type mappings are added after the base model is built so they apply to every
			// registered type.
			EntityFoundationMetadataSource.AddDefaultTypeMappings(model);
			return model;
		}

		/// <summary>
		/// Return the prepared type to mapping dictionary.
		/// </summary>
		// the parameter is passed because we expect more creation layers to be called.
		// E.g. when defining a new vehicle function plus software system model ( which is a mixed model with the classic one ) or more interface layers ( e.g. because one wants to create a model for a different process domain )
		public static Dictionary<string, MappingConfiguration> GetMapping(Dictionary<string, MappingConfiguration> typeToMappingConfig)
		{
			// Foundation mappings are added before this assembly's types, and
			// ExtendMappingContainer runs last so it can adjust configurations both steps created.
			typeToMappingConfig = EntityFoundationMetadataSource.GetMapping(typeToMappingConfig);
			typeToMappingConfig = EntityFoundationMetadataSource.GetMetaDataFromTypesInAssembly(typeToMappingConfig, Assembly.GetAssembly(typeof(SoftwareSystemsMetadataSource)));
			ExtendMappingContainer(typeToMappingConfig);
			return typeToMappingConfig;
		}
	}
}
