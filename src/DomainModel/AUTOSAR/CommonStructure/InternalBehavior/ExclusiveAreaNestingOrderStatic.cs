using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExclusiveAreaNestingOrderStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ExclusiveAreaNestingOrder.ExclusiveAreaRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExclusiveAreaRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ExclusiveAreaNestingOrder.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for <see cref="ExclusiveAreaNestingOrder.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ExclusiveAreaNestingOrder.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    }
}
