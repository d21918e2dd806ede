namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use a ImplementationDataTypeSubElementRef.
    /// </summary>
    public interface IImplementationDataTypeSubElementRef : ISubElementRef
    {
    }
}
