using torneTec.ZalmeRa.DomainModel.AUTOSAR;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdRatioServiceNeeds"/>.
    /// </summary>
    public interface IObdRatioServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
