namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a BackgroundEvent.
    /// </summary>
    public interface IBackgroundEvent : IRTEEvent
    {
    }
}
