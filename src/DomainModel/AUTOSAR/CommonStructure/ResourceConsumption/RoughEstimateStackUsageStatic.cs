using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoughEstimateStackUsageStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RoughEstimateStackUsage.MemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemoryConsumption;
    }
}
