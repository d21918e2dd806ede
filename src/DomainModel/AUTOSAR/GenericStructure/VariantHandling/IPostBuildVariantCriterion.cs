using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A criterion that selects a post-build variant; the target of the references to post-build variant criteria.
    /// </summary>
    public interface IPostBuildVariantCriterion : IARElement
    {
    }
}
