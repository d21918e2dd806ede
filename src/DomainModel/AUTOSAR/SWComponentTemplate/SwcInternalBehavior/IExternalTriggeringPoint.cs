using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExternalTriggeringPoint"/>.
    /// </summary>
    public interface IExternalTriggeringPoint : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="ExternalTriggeringPoint.TriggerIref"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef> TriggerIref { get; }
    }
}
