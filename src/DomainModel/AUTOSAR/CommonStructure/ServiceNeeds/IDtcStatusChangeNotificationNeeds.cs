namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DtcStatusChangeNotificationNeeds"/>.
    /// </summary>
    public interface IDtcStatusChangeNotificationNeeds : IDiagnosticCapabilityElement
    {
    }
}
