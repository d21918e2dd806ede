namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="BackgroundEvent"/>.
    /// </summary>
    public interface IBackgroundEvent : IRTEEvent
    {
    }
}
