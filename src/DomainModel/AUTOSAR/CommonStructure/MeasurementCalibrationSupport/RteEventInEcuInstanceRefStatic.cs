using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RteEventInEcuInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RteEventInEcuInstanceRef.ContextAtomicComponentRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextAtomicComponentRef;

        /// <summary>
        /// Gets the static instance for <see cref="RteEventInEcuInstanceRef.ContextRootCompositionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRootCompositionRef;

        /// <summary>
        /// Gets the static instance for <see cref="RteEventInEcuInstanceRef.TargetRteEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRteEventRef;
    }
}
