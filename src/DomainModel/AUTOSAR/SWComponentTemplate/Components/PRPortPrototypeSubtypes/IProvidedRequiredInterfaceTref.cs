using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PRPortPrototype.ProvidedRequiredInterfaceTref.
    /// </summary>
    public interface IProvidedRequiredInterfaceTref : IPortInterface
    {
    }
}
