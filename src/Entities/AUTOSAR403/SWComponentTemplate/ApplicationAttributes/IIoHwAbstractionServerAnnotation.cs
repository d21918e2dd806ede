using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface through which other elements use an IoHwAbstractionServerAnnotation.
    /// </summary>
    public interface IIoHwAbstractionServerAnnotation : IARObject
    {
    }
}
