namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticCapabilityElement"/>.
    /// </summary>
    public interface IDiagnosticCapabilityElement : IServiceNeeds
    {
    }
}
