namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticEventManagerNeeds"/>.
    /// </summary>
    public interface IDiagnosticEventManagerNeeds : IDiagnosticCapabilityElement
    {
    }
}
