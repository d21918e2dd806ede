using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of SwComponentPrototype.TypeTref.
    /// </summary>
    public interface ITypeTref : ISwComponentType
    {
    }
}
