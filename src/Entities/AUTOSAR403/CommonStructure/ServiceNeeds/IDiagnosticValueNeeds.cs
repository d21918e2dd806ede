namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticValueNeeds"/>.
    /// </summary>
    public interface IDiagnosticValueNeeds : IDiagnosticCapabilityElement
    {
    }
}
