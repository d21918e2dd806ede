using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors
{
    /// <summary>
    /// The descriptor of the list <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumption.ExecutionTimes"/>, which creates each kind of value.
    /// </summary>
    public interface IExecutionTimesDescriptor : IListDescriptor<IExecutionTime>
    {
        /// <summary>
        /// Adds a new AnalyzedExecutionTime; throws if the checks refuse it.
        /// </summary>
        IAnalyzedExecutionTime AddNewAnalyzedExecutionTime(bool configure = false);

        /// <summary>
        /// Adds a new MeasuredExecutionTime; throws if the checks refuse it.
        /// </summary>
        IMeasuredExecutionTime AddNewMeasuredExecutionTime(bool configure = false);

        /// <summary>
        /// Adds a new RoughEstimateOfExecutionTime; throws if the checks refuse it.
        /// </summary>
        IRoughEstimateOfExecutionTime AddNewRoughEstimateOfExecutionTime(bool configure = false);

        /// <summary>
        /// Adds a new SimulatedExecutionTime; throws if the checks refuse it.
        /// </summary>
        ISimulatedExecutionTime AddNewSimulatedExecutionTime(bool configure = false);
    }
}
