namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a DataReceivedEvent.
    /// </summary>
    public interface IDataReceivedEvent : IRTEEvent
    {
    }
}
