using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors
{
    /// <summary>
    /// The descriptor of the list <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumption.HeapUsages"/>, which creates each kind of value.
    /// </summary>
    public interface IHeapUsagesDescriptor : IListDescriptor<IHeapUsage>
    {
        /// <summary>
        /// Adds a new MeasuredHeapUsage; throws if the checks refuse it.
        /// </summary>
        IMeasuredHeapUsage AddNewMeasuredHeapUsage(bool configure = false);

        /// <summary>
        /// Adds a new RoughEstimateHeapUsage; throws if the checks refuse it.
        /// </summary>
        IRoughEstimateHeapUsage AddNewRoughEstimateHeapUsage(bool configure = false);

        /// <summary>
        /// Adds a new WorstCaseHeapUsage; throws if the checks refuse it.
        /// </summary>
        IWorstCaseHeapUsage AddNewWorstCaseHeapUsage(bool configure = false);
    }
}
