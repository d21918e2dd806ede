using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class WorstCaseHeapUsageStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="WorstCaseHeapUsage.MemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemoryConsumption;
    }
}
