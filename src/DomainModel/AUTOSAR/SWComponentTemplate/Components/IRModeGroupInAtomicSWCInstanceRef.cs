using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RModeGroupInAtomicSWCInstanceRef"/>.
    /// </summary>
    public interface IRModeGroupInAtomicSWCInstanceRef : IModeGroupInAtomicSwcInstanceRef
    {
    }
}
