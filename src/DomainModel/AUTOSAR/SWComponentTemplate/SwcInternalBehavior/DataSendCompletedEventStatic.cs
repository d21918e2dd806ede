using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataSendCompletedEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataSendCompletedEvent.EventSourceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EventSourceRef;
    } // of class DataSendCompletedEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
