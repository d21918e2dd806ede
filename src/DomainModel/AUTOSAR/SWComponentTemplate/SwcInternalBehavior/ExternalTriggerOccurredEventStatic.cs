using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExternalTriggerOccurredEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggerOccurredEvent.TriggerIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TriggerIref;
    } // of class ExternalTriggerOccurredEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
