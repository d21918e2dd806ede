using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataWriteCompletedEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataWriteCompletedEvent.EventSourceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EventSourceRef;
    } // of class DataWriteCompletedEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
