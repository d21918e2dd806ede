using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// The deployment of an event of a service interface (a SOME/IP or other service event deployment) that refers to a variable data prototype.
    /// </summary>
    public interface IServiceEventDeployment : IIdentifiable
    {
    }
}
