using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeSwitchSenderComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.EnhancedModeApi"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic EnhancedModeApi;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.ModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeGroupRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.ModeSwitchedAck"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeSwitchedAck;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.QueueLength"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic QueueLength;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchSenderComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class ModeSwitchSenderComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
