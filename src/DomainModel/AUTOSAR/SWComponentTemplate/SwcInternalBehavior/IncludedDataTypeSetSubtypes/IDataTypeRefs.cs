namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of IncludedDataTypeSet.DataTypeRefs.
    /// </summary>
    public interface IDataTypeRefs
    {
    }
}
