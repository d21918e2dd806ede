using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.ServiceInstanceMapping
{
    /// <summary>
    /// An instance reference to a port prototype in the context of an executable (PORT-PROTOTYPE-IREF of a mapping).
    /// </summary>
    public interface IPortPrototypeInExecutableInstanceRef : IARObject
    {
    }
}
