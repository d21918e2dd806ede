namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdControlServiceNeeds"/>.
    /// </summary>
    public interface IObdControlServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
