using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SubElementMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.FirstElements"/>.
        /// </summary>
        public static IListDescriptorStatic FirstElements;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.SecondElements"/>.
        /// </summary>
        public static IListDescriptorStatic SecondElements;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SubElementMapping.TextTableMappings"/>.
        /// </summary>
        public static IListDescriptorStatic TextTableMappings;
    } // of class SubElementMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
