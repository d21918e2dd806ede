using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="WorstCaseStackUsage"/>.
    /// </summary>
    public interface IWorstCaseStackUsage : IStackUsage
    {
        /// <summary>
        /// Gets the worst case memory consumption in bytes (MEMORY-CONSUMPTION).
        /// </summary>
        IPrimitiveDescriptor<uint?> MemoryConsumption { get; }
    }
}
