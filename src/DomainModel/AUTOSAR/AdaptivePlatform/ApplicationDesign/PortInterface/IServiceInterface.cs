using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// A port interface of the adaptive platform that a service provides (SERVICE-INTERFACE).
    /// </summary>
    public interface IServiceInterface : IPortInterface
    {
    }
}
