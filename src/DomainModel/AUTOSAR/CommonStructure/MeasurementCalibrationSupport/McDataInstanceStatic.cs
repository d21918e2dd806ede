using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McDataInstanceStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.ArraySize"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArraySize;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.DisplayIdentifier"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisplayIdentifier;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.FlatMapEntryRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FlatMapEntryRef;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.InstanceInMemory"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InstanceInMemory;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.McDataAccessDetails"/>.
        /// </summary>
        public static IPropertyDescriptorStatic McDataAccessDetails;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.McDataAssignments"/>.
        /// </summary>
        public static IListDescriptorStatic McDataAssignments;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.ResultingProperties"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ResultingProperties;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.ResultingRptSwPrototypingAccess"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ResultingRptSwPrototypingAccess;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.RoleBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.RoleNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.RptImplPolicy"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptImplPolicy;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.SubElements"/>.
        /// </summary>
        public static IListDescriptorStatic SubElements;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="McDataInstance.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
