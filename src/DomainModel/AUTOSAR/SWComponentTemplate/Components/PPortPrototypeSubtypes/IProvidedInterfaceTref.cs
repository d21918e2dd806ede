using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PPortPrototype.ProvidedInterfaceTref.
    /// </summary>
    public interface IProvidedInterfaceTref : IPortInterface
    {
    }
}
