namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use an ImplementationDataTypeSubElementRef.
    /// </summary>
    public interface IImplementationDataTypeSubElementRef : ISubElementRef
    {
    }
}
