using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// A function of a basic software module, such as an interpolation routine (BSW-MODULE-ENTRY).
    /// </summary>
    public interface IBswModuleEntry : IARElement
    {
    }
}
