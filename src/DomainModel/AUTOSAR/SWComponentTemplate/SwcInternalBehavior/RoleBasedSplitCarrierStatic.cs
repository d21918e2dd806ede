using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoleBasedSplitCarrierStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.RoleBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.RoleNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class RoleBasedSplitCarrierStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
