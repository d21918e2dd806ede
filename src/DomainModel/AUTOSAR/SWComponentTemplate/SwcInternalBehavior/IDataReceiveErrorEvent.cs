namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="DataReceiveErrorEvent"/>.
    /// </summary>
    public interface IDataReceiveErrorEvent : IRTEEvent
    {
    }
}
