namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a RVariableInAtomicSwcInstanceRef.
    /// </summary>
    public interface IRVariableInAtomicSwcInstanceRef : IVariableInAtomicSwcInstanceRef
    {
    }
}
