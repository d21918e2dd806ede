using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use an ArgumentDataPrototype.
    /// </summary>
    public interface IArgumentDataPrototype : IAutosarDataPrototype
    {
    }
}
