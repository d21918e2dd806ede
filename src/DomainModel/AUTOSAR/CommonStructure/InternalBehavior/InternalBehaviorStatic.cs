using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InternalBehaviorStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.ConstantMemorys"/>.
        /// </summary>
        public static IListDescriptorStatic ConstantMemorys;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.ConstantValueMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ConstantValueMappingRefs;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.DataTypeMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DataTypeMappingRefs;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.ExclusiveAreaNestingOrders"/>.
        /// </summary>
        public static IListDescriptorStatic ExclusiveAreaNestingOrders;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.ExclusiveAreas"/>.
        /// </summary>
        public static IListDescriptorStatic ExclusiveAreas;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="InternalBehavior.StaticMemorys"/>.
        /// </summary>
        public static IListDescriptorStatic StaticMemorys;
    }
}
