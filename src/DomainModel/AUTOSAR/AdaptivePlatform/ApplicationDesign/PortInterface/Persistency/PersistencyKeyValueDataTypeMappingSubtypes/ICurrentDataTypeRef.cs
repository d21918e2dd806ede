namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency.PersistencyKeyValueDataTypeMappingSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of CURRENT-DATA-TYPE-REF of a PersistencyKeyValueDataTypeMapping.
    /// </summary>
    public interface ICurrentDataTypeRef
    {
    }
}
