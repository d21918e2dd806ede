using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InternalTriggerOccurredEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalTriggerOccurredEvent.EventSourceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EventSourceRef;
    } // of class InternalTriggerOccurredEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
