namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticCommunicationManagerNeeds"/>.
    /// </summary>
    public interface IDiagnosticCommunicationManagerNeeds : IDiagnosticCapabilityElement
    {
    }
}
