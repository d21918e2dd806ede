namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="AnalyzedExecutionTime"/>.
    /// </summary>
    public interface IAnalyzedExecutionTime : IExecutionTime
    {
    }
}
