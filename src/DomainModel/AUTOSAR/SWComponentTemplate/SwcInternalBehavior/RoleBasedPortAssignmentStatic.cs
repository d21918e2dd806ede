using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoleBasedPortAssignmentStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.RoleBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.RoleNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedPortAssignment.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class RoleBasedPortAssignmentStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
