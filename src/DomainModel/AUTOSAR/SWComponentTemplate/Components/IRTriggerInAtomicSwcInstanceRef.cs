namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RTriggerInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IRTriggerInAtomicSwcInstanceRef : ITriggerInAtomicSwcInstanceRef
    {
    }
}
