using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SenderComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.CompositeNetworkRepresentations"/>.
        /// </summary>
        public static IListDescriptorStatic CompositeNetworkRepresentations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.DataElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataElementRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.HandleOutOfRange"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleOutOfRange;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.NetworkRepresentation"/>.
        /// </summary>
        public static IPropertyDescriptorStatic NetworkRepresentation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.SenderIntent"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SenderIntent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.TransmissionAcknowledge"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TransmissionAcknowledge;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.TransmissionProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TransmissionProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderComSpec.UsesEndToEndProtection"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsesEndToEndProtection;
    } // of class SenderComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
