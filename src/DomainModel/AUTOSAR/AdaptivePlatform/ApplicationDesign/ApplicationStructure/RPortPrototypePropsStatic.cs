using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RPortPrototypePropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RPortPrototypeProps.SearchIntention"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SearchIntention;
    }
}
