using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// A data element of a persistency interface (PERSISTENCY-DATA-ELEMENT).
    /// </summary>
    public interface IPersistencyDataElement : IAutosarDataPrototype
    {
    }
}
