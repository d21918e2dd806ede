using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MemorySectionLocationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="MemorySectionLocation.ProvidedMemoryRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ProvidedMemoryRef;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySectionLocation.SoftwareMemorySectionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SoftwareMemorySectionRef;
    }
}
