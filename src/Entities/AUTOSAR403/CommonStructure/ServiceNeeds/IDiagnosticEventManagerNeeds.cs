namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticEventManagerNeeds"/>.
    /// </summary>
    public interface IDiagnosticEventManagerNeeds : IDiagnosticCapabilityElement
    {
    }
}
