using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DoIpRoutingActivationConfirmationNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DoIpRoutingActivationConfirmationNeeds.DataLengthRequest"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataLengthRequest;

        /// <summary>
        /// Gets the static instance for <see cref="DoIpRoutingActivationConfirmationNeeds.DataLengthResponse"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataLengthResponse;

        /// <summary>
        /// Gets the static instance for <see cref="DoIpRoutingActivationConfirmationNeeds.RoutingActivationType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoutingActivationType;
    }
}
