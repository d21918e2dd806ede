using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping
{
    /// <summary>
    /// Constraints on the mapping of software components (SW-COMPONENT-MAPPING-CONSTRAINTS) that a component type refers to.
    /// </summary>
    public interface ISwComponentMappingConstraints : IARElement
    {
    }
}
