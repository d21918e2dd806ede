using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate
{
    /// <summary>
    /// The interface through which other elements use a HwElement.
    /// </summary>
    public interface IHwElement : IARElement
    {
    }
}
