using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchPoint"/>.
    /// </summary>
    public interface IModeSwitchPoint : IAbstractAccessPoint, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="ModeSwitchPoint.ModeGroupIref"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> ModeGroupIref { get; }
    }
}
