using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PhysicalDimensionMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimensionMapping.FirstPhysicalDimensionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstPhysicalDimensionRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimensionMapping.SecondPhysicalDimensionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondPhysicalDimensionRef;
    }
}
