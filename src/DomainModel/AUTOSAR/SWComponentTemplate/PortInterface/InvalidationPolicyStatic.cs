using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InvalidationPolicyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InvalidationPolicy.DataElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataElementRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InvalidationPolicy.HandleInvalid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleInvalid;
    } // of class InvalidationPolicyStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
