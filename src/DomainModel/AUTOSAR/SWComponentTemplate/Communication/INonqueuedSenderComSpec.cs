using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="NonqueuedSenderComSpec"/>.
    /// </summary>
    public interface INonqueuedSenderComSpec : ISenderComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Delivers the constant value specification of the init value.
        /// </summary>
        IConstantValueHelper GetInitValueProxy();
    }
}
