namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="RoughEstimateHeapUsage"/>.
    /// </summary>
    public interface IRoughEstimateHeapUsage : IHeapUsage
    {
    }
}
