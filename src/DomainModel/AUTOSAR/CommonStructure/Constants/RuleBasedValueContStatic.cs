using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RuleBasedValueContStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.RuleBasedValues"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RuleBasedValues;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.SwArraysize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwArraysize;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueCont.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;
    }
}
