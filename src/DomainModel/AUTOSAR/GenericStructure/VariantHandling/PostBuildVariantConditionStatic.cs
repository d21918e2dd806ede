using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PostBuildVariantConditionStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="PostBuildVariantCondition.MatchingCriterionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MatchingCriterionRef;

        /// <summary>
        /// Gets the static instance for <see cref="PostBuildVariantCondition.Value"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Value;
    }
}
