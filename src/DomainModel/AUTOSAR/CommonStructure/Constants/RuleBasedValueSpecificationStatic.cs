using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RuleBasedValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.Argumentss"/>.
        /// </summary>
        public static IListDescriptorStatic Argumentss;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.MaxSizeToFill"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxSizeToFill;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.Rule"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Rule;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.RuleBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RuleBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedValueSpecification.RuleNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RuleNamePattern;
    }
}
