using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TimingEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TimingEvent.Offset"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Offset;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TimingEvent.Period"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Period;
    } // of class TimingEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
