using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// The interface through which other elements use a PerInstanceMemorySize.
    /// </summary>
    public interface IPerInstanceMemorySize : IARObject
    {
    }
}
