namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="AnalyzedExecutionTime"/>.
    /// </summary>
    public interface IAnalyzedExecutionTime : IExecutionTime
    {
    }
}
