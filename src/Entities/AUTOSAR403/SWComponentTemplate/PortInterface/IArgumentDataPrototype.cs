using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use a ArgumentDataPrototype.
    /// </summary>
    public interface IArgumentDataPrototype : IAutosarDataPrototype
    {
    }
}
