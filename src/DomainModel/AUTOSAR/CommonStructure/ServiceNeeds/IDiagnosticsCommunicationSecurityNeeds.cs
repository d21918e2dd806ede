namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticsCommunicationSecurityNeeds"/>.
    /// </summary>
    public interface IDiagnosticsCommunicationSecurityNeeds : IDiagnosticCapabilityElement
    {
    }
}
