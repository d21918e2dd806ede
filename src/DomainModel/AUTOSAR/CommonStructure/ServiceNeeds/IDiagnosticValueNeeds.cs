namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticValueNeeds"/>.
    /// </summary>
    public interface IDiagnosticValueNeeds : IDiagnosticCapabilityElement
    {
    }
}
