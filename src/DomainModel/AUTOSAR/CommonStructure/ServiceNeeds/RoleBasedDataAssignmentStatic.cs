using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoleBasedDataAssignmentStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.RoleBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.RoleNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.UsedDataElement"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsedDataElement;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.UsedParameterElement"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsedParameterElement;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.UsedPimRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsedPimRef;

        /// <summary>
        /// Gets the static instance for <see cref="RoleBasedDataAssignment.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
