namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the derived object reference of a blueprint mapping (DERIVED-OBJECT-REF).
    /// </summary>
    public interface IDerivedObjectRef
    {
    }
}
