namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="SimulatedExecutionTime"/>.
    /// </summary>
    public interface ISimulatedExecutionTime : IExecutionTime
    {
    }
}
