namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticCapabilityElement"/>.
    /// </summary>
    public interface IDiagnosticCapabilityElement : IServiceNeeds
    {
    }
}
