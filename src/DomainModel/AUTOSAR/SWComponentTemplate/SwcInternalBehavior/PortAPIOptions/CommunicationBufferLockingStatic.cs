using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CommunicationBufferLockingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CommunicationBufferLocking.SupportBufferLocking"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SupportBufferLocking;
    } // of class CommunicationBufferLockingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
