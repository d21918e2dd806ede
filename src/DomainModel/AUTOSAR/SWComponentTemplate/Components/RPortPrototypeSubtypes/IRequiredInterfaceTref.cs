using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of RPortPrototype.RequiredInterfaceTref.
    /// </summary>
    public interface IRequiredInterfaceTref : IPortInterface
    {
    }
}
