using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class WorstCaseStackUsageStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="WorstCaseStackUsage.MemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemoryConsumption;
    }
}
