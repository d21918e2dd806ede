namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MeasuredHeapUsage"/>.
    /// </summary>
    public interface IMeasuredHeapUsage : IHeapUsage
    {
    }
}
