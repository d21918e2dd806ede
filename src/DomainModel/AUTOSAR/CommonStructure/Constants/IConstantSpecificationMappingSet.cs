using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecificationMappingSet"/>.
    /// </summary>
    public interface IConstantSpecificationMappingSet : IARElement
    {
        /// <summary>
        /// Gets MAPPINGS aggregation list descriptor.
        /// </summary>
        ICreateableListDescriptor<IConstantSpecificationMapping> Mappings { get; }

        /// <summary>
        /// Search in the list of mappings if the value is the applicationConstantRef, return the implementationConstant.
        /// </summary>
        IConstantSpecification TryGetMappedValue(IConstantSpecification value);
    }
}
