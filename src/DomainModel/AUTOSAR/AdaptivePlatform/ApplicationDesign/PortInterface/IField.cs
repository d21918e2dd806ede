using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// A field of a service interface: a value with optional getter, setter and notifier (FIELD).
    /// </summary>
    public interface IField : IAutosarDataPrototype
    {
    }
}
