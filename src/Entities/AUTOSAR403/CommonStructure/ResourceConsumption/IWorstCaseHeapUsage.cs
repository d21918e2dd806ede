namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="WorstCaseHeapUsage"/>.
    /// </summary>
    public interface IWorstCaseHeapUsage : IHeapUsage
    {
    }
}
