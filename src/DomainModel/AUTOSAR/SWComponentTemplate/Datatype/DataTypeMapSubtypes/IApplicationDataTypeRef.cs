namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of DataTypeMap.ApplicationDataTypeRef.
    /// </summary>
    public interface IApplicationDataTypeRef
    {
    }
}
