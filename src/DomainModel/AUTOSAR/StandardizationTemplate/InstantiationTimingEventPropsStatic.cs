using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InstantiationTimingEventPropsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="InstantiationTimingEventProps.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="InstantiationTimingEventProps.RefinedEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RefinedEventRef;

        /// <summary>
        /// Gets the static instance for <see cref="InstantiationTimingEventProps.Period"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Period;

        /// <summary>
        /// Gets the static instance for <see cref="InstantiationTimingEventProps.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="InstantiationTimingEventProps.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    }
}
