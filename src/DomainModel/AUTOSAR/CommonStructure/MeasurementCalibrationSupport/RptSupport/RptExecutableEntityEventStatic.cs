using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptExecutableEntityEventStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.ExecutionContextRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExecutionContextRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.McDataAssignments"/>.
        /// </summary>
        public static IListDescriptorStatic McDataAssignments;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.RptEventId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptEventId;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.RptExecutableEntityProperties"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptExecutableEntityProperties;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.RptImplPolicy"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptImplPolicy;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.RptServicePointPostRefs"/>.
        /// </summary>
        public static IListDescriptorStatic RptServicePointPostRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.RptServicePointPreRefs"/>.
        /// </summary>
        public static IListDescriptorStatic RptServicePointPreRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntityEvent.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
