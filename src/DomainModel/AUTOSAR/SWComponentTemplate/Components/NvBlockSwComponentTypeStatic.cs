using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvBlockSwComponentTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockSwComponentType.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockSwComponentType.BulkNvDataDescriptors"/>.
        /// </summary>
        public static IListDescriptorStatic BulkNvDataDescriptors;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockSwComponentType.NvBlockDescriptors"/>.
        /// </summary>
        public static IListDescriptorStatic NvBlockDescriptors;
    } // of class NvBlockSwComponentTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
