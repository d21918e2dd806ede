using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors
{
    /// <summary>
    /// The descriptor of the EXECUTION-TIMES of a <see cref="ResourceConsumption"/>.
    /// </summary>
    public interface IExecutionTimesDescriptor : IListDescriptor<IExecutionTime>
    {
        /// <summary>Creates a new AnalyzedExecutionTime and appends it; throws if a check refuses it.</summary>
        IAnalyzedExecutionTime AddNewAnalyzedExecutionTime();

        /// <summary>Creates a new MeasuredExecutionTime and appends it; throws if a check refuses it.</summary>
        IMeasuredExecutionTime AddNewMeasuredExecutionTime();

        /// <summary>Creates a new RoughEstimateOfExecutionTime and appends it; throws if a check refuses it.</summary>
        IRoughEstimateOfExecutionTime AddNewRoughEstimateOfExecutionTime();

        /// <summary>Creates a new SimulatedExecutionTime and appends it; throws if a check refuses it.</summary>
        ISimulatedExecutionTime AddNewSimulatedExecutionTime();
    }
}
