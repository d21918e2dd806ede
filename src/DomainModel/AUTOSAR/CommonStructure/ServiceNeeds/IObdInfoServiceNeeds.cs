namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdInfoServiceNeeds"/>.
    /// </summary>
    public interface IObdInfoServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
