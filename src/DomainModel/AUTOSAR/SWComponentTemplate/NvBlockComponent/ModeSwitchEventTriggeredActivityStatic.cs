using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeSwitchEventTriggeredActivityStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.RoleBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.RoleNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.SwcModeSwitchEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwcModeSwitchEventRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class ModeSwitchEventTriggeredActivityStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
