namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a ROperationInAtomicSwcInstanceRef.
    /// </summary>
    public interface IROperationInAtomicSwcInstanceRef : IOperationInAtomicSwcInstanceRef
    {
    }
}
