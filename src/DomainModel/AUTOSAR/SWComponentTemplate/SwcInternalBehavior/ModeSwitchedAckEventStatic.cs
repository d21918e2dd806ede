using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeSwitchedAckEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchedAckEvent.EventSourceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EventSourceRef;
    } // of class ModeSwitchedAckEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
