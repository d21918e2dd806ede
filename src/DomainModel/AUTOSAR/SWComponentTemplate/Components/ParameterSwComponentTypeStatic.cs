using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ParameterSwComponentTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterSwComponentType.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterSwComponentType.ConstantMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ConstantMappingRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterSwComponentType.DataTypeMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DataTypeMappingRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterSwComponentType.InstantiationDataDefPropss"/>.
        /// </summary>
        public static IListDescriptorStatic InstantiationDataDefPropss;
    } // of class ParameterSwComponentTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
