using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeSwitchReceiverComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.EnhancedModeApi"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic EnhancedModeApi;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.ModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeGroupRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchReceiverComSpec.SupportsAsynchronousModeSwitch"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SupportsAsynchronousModeSwitch;
    } // of class ModeSwitchReceiverComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
