using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptComponentStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RptComponent.McDataAssignments"/>.
        /// </summary>
        public static IListDescriptorStatic McDataAssignments;

        /// <summary>
        /// Gets the static instance for <see cref="RptComponent.RpImplPolicy"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RpImplPolicy;

        /// <summary>
        /// Gets the static instance for <see cref="RptComponent.RptExecutableEntitys"/>.
        /// </summary>
        public static IListDescriptorStatic RptExecutableEntitys;

        /// <summary>
        /// Gets the static instance for <see cref="RptComponent.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptComponent.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    }
}
