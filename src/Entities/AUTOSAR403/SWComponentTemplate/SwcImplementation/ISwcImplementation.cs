using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// The interface through which other elements use a SwcImplementation.
    /// </summary>
    public interface ISwcImplementation : IImplementation
    {
    }
}
