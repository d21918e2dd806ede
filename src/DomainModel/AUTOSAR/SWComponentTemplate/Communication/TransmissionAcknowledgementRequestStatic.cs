using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TransmissionAcknowledgementRequestStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TransmissionAcknowledgementRequest.Timeout"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Timeout;
    } // of class TransmissionAcknowledgementRequestStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
