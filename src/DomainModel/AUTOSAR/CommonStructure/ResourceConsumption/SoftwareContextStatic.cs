using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SoftwareContextStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="SoftwareContext.Input"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Input;

        /// <summary>
        /// Gets the static instance for <see cref="SoftwareContext.State"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic State;
    }
}
