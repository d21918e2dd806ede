using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="RoughEstimateHeapUsage"/>.
    /// </summary>
    public interface IRoughEstimateHeapUsage : IHeapUsage
    {
    }
}
