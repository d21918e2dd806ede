namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an InternalTriggerOccurredEvent.
    /// </summary>
    public interface IInternalTriggerOccurredEvent : IRTEEvent
    {
    }
}
