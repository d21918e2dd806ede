namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MeasuredExecutionTime"/>.
    /// </summary>
    public interface IMeasuredExecutionTime : IExecutionTime
    {
    }
}
