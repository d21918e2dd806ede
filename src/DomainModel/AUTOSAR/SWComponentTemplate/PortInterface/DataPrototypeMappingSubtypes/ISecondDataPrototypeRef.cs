using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of DataPrototypeMapping.SecondDataPrototypeRef.
    /// </summary>
    public interface ISecondDataPrototypeRef : IAutosarDataPrototype
    {
    }
}
