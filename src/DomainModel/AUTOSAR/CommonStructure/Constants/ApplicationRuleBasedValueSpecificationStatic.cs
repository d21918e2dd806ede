using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationRuleBasedValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.CategoryBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.CategoryNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.SwAxisConts"/>.
        /// </summary>
        public static IListDescriptorStatic SwAxisConts;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationRuleBasedValueSpecification.SwValueCont"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwValueCont;
    }
}
