using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoleBasedMcDataAssignmentStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedMcDataAssignment.ExecutionContextRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExecutionContextRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedMcDataAssignment.McDataInstanceRefs"/>.
        /// </summary>
        public static IListDescriptorStatic McDataInstanceRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedMcDataAssignment.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedMcDataAssignment.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedMcDataAssignment.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    }
}
