using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// A system (SYSTEM): the topology, software and communication of a system of ECUs, and their mappings.
    /// </summary>
    public interface ISystem : IARElement
    {
    }
}
