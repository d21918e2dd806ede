namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="QueuedSenderComSpec"/>.
    /// </summary>
    public interface IQueuedSenderComSpec : ISenderComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
    }
}
