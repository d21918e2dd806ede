namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdControlServiceNeeds"/>.
    /// </summary>
    public interface IObdControlServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
