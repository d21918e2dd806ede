namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the identifiableRef of an AliasNameAssignment.
    /// </summary>
    public interface IIdentifiableRef
    {
    }
}
