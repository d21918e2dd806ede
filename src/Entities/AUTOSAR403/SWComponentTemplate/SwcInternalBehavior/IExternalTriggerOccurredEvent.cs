namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an ExternalTriggerOccurredEvent.
    /// </summary>
    public interface IExternalTriggerOccurredEvent : IRTEEvent
    {
    }
}
