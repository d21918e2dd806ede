using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// The deployment of a method of a service interface (a SOME/IP or other service method deployment) that refers to a client server operation.
    /// </summary>
    public interface IServiceMethodDeployment : IIdentifiable
    {
    }
}
