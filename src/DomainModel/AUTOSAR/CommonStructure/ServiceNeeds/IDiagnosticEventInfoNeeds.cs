namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticEventInfoNeeds"/>.
    /// </summary>
    public interface IDiagnosticEventInfoNeeds : IDiagnosticCapabilityElement
    {
    }
}
