using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataPrototypeMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.FirstDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.FirstToSecondDataTransformationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstToSecondDataTransformationRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.SecondDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.SecondToFirstDataTransformationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondToFirstDataTransformationRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.SubElementMappings"/>.
        /// </summary>
        public static IListDescriptorStatic SubElementMappings;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototypeMapping.TextTableMappings"/>.
        /// </summary>
        public static IListDescriptorStatic TextTableMappings;
    } // of class DataPrototypeMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
