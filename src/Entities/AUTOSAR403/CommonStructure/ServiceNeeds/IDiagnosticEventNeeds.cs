namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticEventNeeds"/>.
    /// </summary>
    public interface IDiagnosticEventNeeds : IDiagnosticCapabilityElement
    {
    }
}
