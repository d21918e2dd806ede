namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PersistencyKeyValueStorageInterfaceSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of DATA-TYPE-FOR-SERIALIZATION-REF of a PersistencyKeyValueStorageInterface.
    /// </summary>
    public interface IDataTypeForSerializationRefs
    {
    }
}
