namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="WorstCaseStackUsage"/>.
    /// </summary>
    public interface IWorstCaseStackUsage : IStackUsage
    {
    }
}
