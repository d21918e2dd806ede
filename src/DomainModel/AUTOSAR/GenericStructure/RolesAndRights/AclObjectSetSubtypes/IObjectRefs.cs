namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the objects of an AclObjectSet (objectRef).
    /// </summary>
    public interface IObjectRefs
    {
    }
}
