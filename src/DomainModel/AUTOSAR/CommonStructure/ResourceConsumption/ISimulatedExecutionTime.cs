namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="SimulatedExecutionTime"/>.
    /// </summary>
    public interface ISimulatedExecutionTime : IExecutionTime
    {
    }
}
