using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompositeRuleBasedValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.Arguments"/>.
        /// </summary>
        public static IListDescriptorStatic Arguments;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.CompoundPrimitiveArguments"/>.
        /// </summary>
        public static IListDescriptorStatic CompoundPrimitiveArguments;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.MaxSize"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxSize;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.Rule"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Rule;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="CompositeRuleBasedValueSpecification.UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignment;
    }
}
