using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of AutosarDataPrototype.TypeTref.
    /// </summary>
    public interface ITypeTref : IAutosarDataType
    {
    }
}
