using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A condition on a post-build variant criterion: it holds if the criterion has the given value.
    /// </summary>
    public interface IPostBuildVariantCondition : IARObject
    {
        /// <summary>
        /// Gets the criterion (MATCHING-CRITERION-REF).
        /// </summary>
        IARPropertyDescriptor<IPostBuildVariantCriterion> MatchingCriterionRef { get; }

        /// <summary>
        /// Gets the value the criterion must have (VALUE).
        /// </summary>
        ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value { get; }
    }
}
