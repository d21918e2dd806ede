using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors
{
    /// <summary>
    /// The descriptor of the STACK-USAGES of a <see cref="ResourceConsumption"/>.
    /// </summary>
    public interface IStackUsagesDescriptor : IListDescriptor<IStackUsage>
    {
        /// <summary>Creates a new MeasuredStackUsage and appends it; throws if a check refuses it.</summary>
        IMeasuredStackUsage AddNewMeasuredStackUsage();

        /// <summary>Creates a new RoughEstimateStackUsage and appends it; throws if a check refuses it.</summary>
        IRoughEstimateStackUsage AddNewRoughEstimateStackUsage();

        /// <summary>Creates a new WorstCaseStackUsage and appends it; throws if a check refuses it.</summary>
        IWorstCaseStackUsage AddNewWorstCaseStackUsage();
    }
}
