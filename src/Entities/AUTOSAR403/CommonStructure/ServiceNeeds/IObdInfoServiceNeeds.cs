namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdInfoServiceNeeds"/>.
    /// </summary>
    public interface IObdInfoServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
