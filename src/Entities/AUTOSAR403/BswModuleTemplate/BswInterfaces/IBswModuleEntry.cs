using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// The interface through which other elements use a BswModuleEntry.
    /// </summary>
    public interface IBswModuleEntry : IARElement
    {
    }
}
