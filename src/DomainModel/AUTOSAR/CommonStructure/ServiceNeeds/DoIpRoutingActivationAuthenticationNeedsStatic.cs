using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DoIpRoutingActivationAuthenticationNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DoIpRoutingActivationAuthenticationNeeds.DataLengthRequest"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataLengthRequest;

        /// <summary>
        /// Gets the static instance for <see cref="DoIpRoutingActivationAuthenticationNeeds.DataLengthResponse"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataLengthResponse;

        /// <summary>
        /// Gets the static instance for <see cref="DoIpRoutingActivationAuthenticationNeeds.RoutingActivationType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoutingActivationType;
    }
}
