using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform
{
    /// <summary>
    /// A port interface of the abstract platform (APPLICATION-INTERFACE): attributes, commands and indications of an application, for the classic and the adaptive platform alike.
    /// </summary>
    public interface IApplicationInterface : IPortInterface
    {
    }
}
