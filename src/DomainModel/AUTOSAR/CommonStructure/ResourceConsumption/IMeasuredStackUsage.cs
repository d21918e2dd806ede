namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MeasuredStackUsage"/>.
    /// </summary>
    public interface IMeasuredStackUsage : IStackUsage
    {
    }
}
