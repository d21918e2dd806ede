using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the BLUEPRINT-REF of a BlueprintMapping may refer to.
    /// </summary>
    public interface IBlueprintRef : IReferrable
    {
    }
}
