namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdMonitorServiceNeeds"/>.
    /// </summary>
    public interface IObdMonitorServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
