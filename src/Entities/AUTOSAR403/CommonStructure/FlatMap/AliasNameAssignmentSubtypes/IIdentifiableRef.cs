namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the identifiable element that an alias name assignment names (IDENTIFIABLE-REF).
    /// </summary>
    public interface IIdentifiableRef
    {
    }
}
