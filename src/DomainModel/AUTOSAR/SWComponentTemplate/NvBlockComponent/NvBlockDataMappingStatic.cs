using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvBlockDataMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.BitfieldTextTableMaskNvBlockDescriptor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BitfieldTextTableMaskNvBlockDescriptor;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.BitfieldTextTableMaskPortPrototype"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BitfieldTextTableMaskPortPrototype;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.NvRamBlockElement"/>.
        /// </summary>
        public static IPropertyDescriptorStatic NvRamBlockElement;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.ReadNvData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ReadNvData;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.WrittenNvData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic WrittenNvData;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDataMapping.WrittenReadNvData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic WrittenReadNvData;
    } // of class NvBlockDataMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
