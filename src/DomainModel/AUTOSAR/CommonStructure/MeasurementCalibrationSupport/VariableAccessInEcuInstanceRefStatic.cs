using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class VariableAccessInEcuInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="VariableAccessInEcuInstanceRef.ContextAtomicComponentRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextAtomicComponentRef;

        /// <summary>
        /// Gets the static instance for <see cref="VariableAccessInEcuInstanceRef.ContextRootCompositionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRootCompositionRef;

        /// <summary>
        /// Gets the static instance for <see cref="VariableAccessInEcuInstanceRef.TargetVariableAccessRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetVariableAccessRef;
    }
}
