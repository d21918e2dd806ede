using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors
{
    /// <summary>
    /// The descriptor of the HEAP-USAGES of a <see cref="ResourceConsumption"/>.
    /// </summary>
    public interface IHeapUsagesDescriptor : IListDescriptor<IHeapUsage>
    {
        /// <summary>Creates a new MeasuredHeapUsage and appends it; throws if a check refuses it.</summary>
        IMeasuredHeapUsage AddNewMeasuredHeapUsage();

        /// <summary>Creates a new RoughEstimateHeapUsage and appends it; throws if a check refuses it.</summary>
        IRoughEstimateHeapUsage AddNewRoughEstimateHeapUsage();

        /// <summary>Creates a new WorstCaseHeapUsage and appends it; throws if a check refuses it.</summary>
        IWorstCaseHeapUsage AddNewWorstCaseHeapUsage();
    }
}
