namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticIoControlNeeds"/>.
    /// </summary>
    public interface IDiagnosticIoControlNeeds : IDiagnosticCapabilityElement
    {
    }
}
