using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.ServiceInstanceMapping
{
    /// <summary>
    /// The mapping of a service instance to a port prototype of an executable (SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING).
    /// </summary>
    public interface IServiceInstanceToPortPrototypeMapping : IIdentifiable
    {
    }
}
