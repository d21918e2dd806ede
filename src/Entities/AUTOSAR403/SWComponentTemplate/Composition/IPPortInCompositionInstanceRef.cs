namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface through which other elements use a PPortInCompositionInstanceRef.
    /// </summary>
    public interface IPPortInCompositionInstanceRef : IPortInCompositionTypeInstanceRef
    {
    }
}
