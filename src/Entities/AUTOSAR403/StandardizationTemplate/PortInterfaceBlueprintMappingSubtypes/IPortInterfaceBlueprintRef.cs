using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the PORT-INTERFACE-BLUEPRINT-REF of a PortInterfaceBlueprintMapping may refer to.
    /// </summary>
    public interface IPortInterfaceBlueprintRef : IReferrable
    {
    }
}
