using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class BulkNvDataDescriptorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="BulkNvDataDescriptor.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BulkNvDataDescriptor.BulkNvBlock"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BulkNvBlock;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BulkNvDataDescriptor.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BulkNvDataDescriptor.NvBlockDataMappings"/>.
        /// </summary>
        public static IListDescriptorStatic NvBlockDataMappings;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BulkNvDataDescriptor.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class BulkNvDataDescriptorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
