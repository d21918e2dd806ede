namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the blueprint reference of a blueprint mapping (BLUEPRINT-REF).
    /// </summary>
    public interface IBlueprintRef
    {
    }
}
