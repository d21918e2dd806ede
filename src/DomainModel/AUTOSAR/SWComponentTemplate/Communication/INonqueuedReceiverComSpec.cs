using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="NonqueuedReceiverComSpec"/>.
    /// </summary>
    public interface INonqueuedReceiverComSpec : IReceiverComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets a helper for handling the value specification of this attribute.
        /// </summary>
        IConstantValueHelper GetInitValueProxy();
    }
}
