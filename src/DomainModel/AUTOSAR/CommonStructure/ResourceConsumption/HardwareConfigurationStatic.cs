using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class HardwareConfigurationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="HardwareConfiguration.AdditionalInformation"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AdditionalInformation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="HardwareConfiguration.ProcessorMode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ProcessorMode;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="HardwareConfiguration.ProcessorSpeed"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ProcessorSpeed;
    }
}
