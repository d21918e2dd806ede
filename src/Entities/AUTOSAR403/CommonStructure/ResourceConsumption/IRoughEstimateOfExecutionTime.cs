namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="RoughEstimateOfExecutionTime"/>.
    /// </summary>
    public interface IRoughEstimateOfExecutionTime : IExecutionTime
    {
    }
}
