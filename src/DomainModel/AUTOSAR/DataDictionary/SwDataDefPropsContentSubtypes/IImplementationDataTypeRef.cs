namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of IMPLEMENTATION-DATA-TYPE-REF of a SwDataDefPropsContent:
    /// abstract implementation data types.
    /// </summary>
    public interface IImplementationDataTypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType
    {
    }
}
