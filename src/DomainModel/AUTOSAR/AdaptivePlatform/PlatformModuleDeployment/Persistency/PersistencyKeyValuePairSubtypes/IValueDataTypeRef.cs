namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency.PersistencyKeyValuePairSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of VALUE-DATA-TYPE-REF of a PersistencyKeyValuePair.
    /// </summary>
    public interface IValueDataTypeRef
    {
    }
}
