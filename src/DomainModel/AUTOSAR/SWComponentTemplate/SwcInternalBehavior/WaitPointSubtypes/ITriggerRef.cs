namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.WaitPointSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of WaitPoint.TriggerRef.
    /// </summary>
    public interface ITriggerRef : torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}
