using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NonqueuedSenderComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedSenderComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedSenderComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedSenderComSpec.DataFilter"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataFilter;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedSenderComSpec.InitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedSenderComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedSenderComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class NonqueuedSenderComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
