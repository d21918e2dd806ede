using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ConstantSpecificationMappingSetStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ConstantSpecificationMappingSet.Mappings"/>.
        /// </summary>
        public static IListDescriptorStatic Mappings;
    }
}
