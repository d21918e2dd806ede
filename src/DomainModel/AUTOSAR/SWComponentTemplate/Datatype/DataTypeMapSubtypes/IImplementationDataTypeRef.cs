namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of DataTypeMap.ImplementationDataTypeRef.
    /// </summary>
    public interface IImplementationDataTypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType
    {
    }
}
