using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class IoHwAbstractionServerAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.Age"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Age;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.ArgumentRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ArgumentRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.BswResolution"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BswResolution;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.DataElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataElementRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.FailureMonitoringRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FailureMonitoringRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.FilteringDebouncing"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FilteringDebouncing;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.PulseTest"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PulseTest;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IoHwAbstractionServerAnnotation.TriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TriggerRef;
    } // of class IoHwAbstractionServerAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
