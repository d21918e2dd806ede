namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a SynchronousServerCallPoint.
    /// </summary>
    public interface ISynchronousServerCallPoint : IServerCallPoint
    {
    }
}
