using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="J1939RmIncomingRequestServiceNeeds"/>.
    /// </summary>
    public interface IJ1939RmIncomingRequestServiceNeeds : IServiceNeeds
    {
    }
}
