namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the blueprints of an AclObjectSet (derivedFromBlueprintRef).
    /// </summary>
    public interface IDerivedFromBlueprintRefs
    {
    }
}
