using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors
{
    /// <summary>
    /// The descriptor of the list <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumption.StackUsages"/>, which creates each kind of value.
    /// </summary>
    public interface IStackUsagesDescriptor : IListDescriptor<IStackUsage>
    {
        /// <summary>
        /// Adds a new MeasuredStackUsage; throws if the checks refuse it.
        /// </summary>
        IMeasuredStackUsage AddNewMeasuredStackUsage(bool configure = false);

        /// <summary>
        /// Adds a new RoughEstimateStackUsage; throws if the checks refuse it.
        /// </summary>
        IRoughEstimateStackUsage AddNewRoughEstimateStackUsage(bool configure = false);

        /// <summary>
        /// Adds a new WorstCaseStackUsage; throws if the checks refuse it.
        /// </summary>
        IWorstCaseStackUsage AddNewWorstCaseStackUsage(bool configure = false);
    }
}
