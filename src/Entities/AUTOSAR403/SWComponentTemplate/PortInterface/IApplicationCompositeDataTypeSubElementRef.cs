namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use an ApplicationCompositeDataTypeSubElementRef.
    /// </summary>
    public interface IApplicationCompositeDataTypeSubElementRef : ISubElementRef
    {
    }
}
