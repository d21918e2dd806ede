namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdPidServiceNeeds"/>.
    /// </summary>
    public interface IObdPidServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
