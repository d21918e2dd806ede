namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an ApplicationCompositeDataType.
    /// </summary>
    public interface IApplicationCompositeDataType : IApplicationDataType
    {
    }
}
