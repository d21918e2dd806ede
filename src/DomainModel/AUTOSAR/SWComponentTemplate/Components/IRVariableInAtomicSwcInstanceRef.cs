namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RVariableInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IRVariableInAtomicSwcInstanceRef : IVariableInAtomicSwcInstanceRef
    {
    }
}
