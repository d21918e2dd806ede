using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PTriggerInAtomicSwcTypeInstanceRef"/>.
    /// </summary>
    public interface IPTriggerInAtomicSwcTypeInstanceRef : ITriggerInAtomicSwcInstanceRef
    {
    }
}
