using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ImplementationElementInParameterInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ImplementationElementInParameterInstanceRef.ContextRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRef;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationElementInParameterInstanceRef.TargetRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRef;
    }
}
