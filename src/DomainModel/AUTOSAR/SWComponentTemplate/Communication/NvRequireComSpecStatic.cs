using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvRequireComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvRequireComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvRequireComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvRequireComSpec.InitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvRequireComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvRequireComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvRequireComSpec.VariableRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariableRef;
    } // of class NvRequireComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
