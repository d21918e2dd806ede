using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwDataDefPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefProps.SwDataDefPropsVariants"/>.
        /// </summary>
        public static IListDescriptorStatic SwDataDefPropsVariants;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefProps.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefProps.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefProps.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefProps.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
