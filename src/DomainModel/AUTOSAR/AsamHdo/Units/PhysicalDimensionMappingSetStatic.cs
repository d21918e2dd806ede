using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PhysicalDimensionMappingSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimensionMappingSet.PhysicalDimensionMappings"/>.
        /// </summary>
        public static IListDescriptorStatic PhysicalDimensionMappings;
    }
}
