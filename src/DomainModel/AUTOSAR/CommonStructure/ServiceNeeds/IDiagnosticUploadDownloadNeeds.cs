namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticUploadDownloadNeeds"/>.
    /// </summary>
    public interface IDiagnosticUploadDownloadNeeds : IDiagnosticCapabilityElement
    {
    }
}
