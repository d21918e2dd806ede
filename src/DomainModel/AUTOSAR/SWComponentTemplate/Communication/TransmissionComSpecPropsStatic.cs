using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TransmissionComSpecPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TransmissionComSpecProps.DataUpdatePeriod"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataUpdatePeriod;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TransmissionComSpecProps.MinimumSendInterval"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinimumSendInterval;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TransmissionComSpecProps.TransmissionMode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TransmissionMode;
    } // of class TransmissionComSpecPropsStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
