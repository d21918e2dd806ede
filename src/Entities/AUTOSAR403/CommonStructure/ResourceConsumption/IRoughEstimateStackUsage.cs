namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="RoughEstimateStackUsage"/>.
    /// </summary>
    public interface IRoughEstimateStackUsage : IStackUsage
    {
    }
}
