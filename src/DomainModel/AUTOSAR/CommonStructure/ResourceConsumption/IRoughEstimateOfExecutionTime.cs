namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="RoughEstimateOfExecutionTime"/>.
    /// </summary>
    public interface IRoughEstimateOfExecutionTime : IExecutionTime
    {
    }
}
