using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class WaitPointStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="WaitPoint.Timeout"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Timeout;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="WaitPoint.TriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TriggerRef;
    } // of class WaitPointStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
