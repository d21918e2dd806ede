using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="TransmissionAcknowledgementRequest"/>.
    /// </summary>
    public interface ITransmissionAcknowledgementRequest : IARObject
    {
        /// <summary>
        /// See <see cref="TransmissionAcknowledgementRequest.Timeout"/>.
        /// </summary>
        IPrimitiveDescriptor<double?> Timeout { get; }
    }
}
