namespace torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// Marks the data types of the classic platform (application primitive and array data types, implementation
    /// data types), as opposed to the data types of the adaptive platform.
    /// </summary>
    public interface IClassicAutosarDataType
    {
    }
}
