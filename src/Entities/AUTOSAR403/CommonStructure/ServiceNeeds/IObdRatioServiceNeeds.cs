namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdRatioServiceNeeds"/>.
    /// </summary>
    public interface IObdRatioServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
