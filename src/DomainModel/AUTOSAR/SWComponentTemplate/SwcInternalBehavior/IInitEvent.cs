using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="InitEvent"/>.
    /// </summary>
    public interface IInitEvent : IRTEEvent
    {
    }
}
