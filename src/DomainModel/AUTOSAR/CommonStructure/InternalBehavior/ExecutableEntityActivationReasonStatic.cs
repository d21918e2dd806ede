using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExecutableEntityActivationReasonStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntityActivationReason.BitPosition"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BitPosition;
    }
}
