using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TriggerRefConditionalStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="TriggerRefConditional.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="TriggerRefConditional.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="TriggerRefConditional.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="TriggerRefConditional.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="TriggerRefConditional.TriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TriggerRef;

        /// <summary>
        /// Gets the static instance for <see cref="TriggerRefConditional.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
