using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvProvideComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.RamBlockInitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RamBlockInitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.RomBlockInitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RomBlockInitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvProvideComSpec.VariableRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariableRef;
    } // of class NvProvideComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
