namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="ROperationInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IROperationInAtomicSwcInstanceRef : IOperationInAtomicSwcInstanceRef
    {
    }
}
