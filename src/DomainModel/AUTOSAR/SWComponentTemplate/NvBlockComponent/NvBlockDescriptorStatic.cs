using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvBlockDescriptorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.ClientServerPorts"/>.
        /// </summary>
        public static IListDescriptorStatic ClientServerPorts;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.ConstantValueMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ConstantValueMappingRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.DataTypeMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DataTypeMappingRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.InstantiationDataDefPropss"/>.
        /// </summary>
        public static IListDescriptorStatic InstantiationDataDefPropss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.ModeSwitchEventTriggeredActivitys"/>.
        /// </summary>
        public static IListDescriptorStatic ModeSwitchEventTriggeredActivitys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.NvBlockDataMappings"/>.
        /// </summary>
        public static IListDescriptorStatic NvBlockDataMappings;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.NvBlockNeeds"/>.
        /// </summary>
        public static IPropertyDescriptorStatic NvBlockNeeds;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.RamBlock"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RamBlock;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.RomBlock"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RomBlock;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.SupportDirtyFlag"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SupportDirtyFlag;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.TimingEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TimingEventRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockDescriptor.WritingStrategys"/>.
        /// </summary>
        public static IListDescriptorStatic WritingStrategys;
    } // of class NvBlockDescriptorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
