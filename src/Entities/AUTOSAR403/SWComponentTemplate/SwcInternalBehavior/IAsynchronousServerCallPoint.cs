namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an AsynchronousServerCallPoint.
    /// </summary>
    public interface IAsynchronousServerCallPoint : IServerCallPoint
    {
    }
}
