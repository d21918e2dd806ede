using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation
{
    /// <summary>
    /// The interface through which other elements use a SwComponentDocumentation.
    /// </summary>
    public interface ISwComponentDocumentation : IARObject
    {
    }
}
