using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ModeAccessPoint"/>.
    /// </summary>
    public interface IModeAccessPoint : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="ModeAccessPoint.ModeGroupIref"/>.
        /// </summary>
        ModeAccessPointDescriptors.IModeGroupIrefDescriptor ModeGroupIref { get; }
    }
}
