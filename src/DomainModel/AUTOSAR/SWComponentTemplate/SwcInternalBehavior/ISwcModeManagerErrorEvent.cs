using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="SwcModeManagerErrorEvent"/>.
    /// </summary>
    public interface ISwcModeManagerErrorEvent : IRTEEvent
    {
        /// <summary>
        /// ModeGroupIref This reference identifies the mode group in a particular SWC instance which is the target of ECU Mode Request detected as an error. Tags:atp.Status=draft
        /// </summary>
        ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> ModeGroupIref { get; }
    }
}
