namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MeasuredStackUsage"/>.
    /// </summary>
    public interface IMeasuredStackUsage : IStackUsage
    {
    }
}
