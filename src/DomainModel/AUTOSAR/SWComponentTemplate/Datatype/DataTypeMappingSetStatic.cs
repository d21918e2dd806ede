using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataTypeMappingSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataTypeMappingSet.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataTypeMappingSet.DataTypeMaps"/>.
        /// </summary>
        public static IListDescriptorStatic DataTypeMaps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataTypeMappingSet.ModeRequestTypeMaps"/>.
        /// </summary>
        public static IListDescriptorStatic ModeRequestTypeMaps;
    } // of class DataTypeMappingSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
