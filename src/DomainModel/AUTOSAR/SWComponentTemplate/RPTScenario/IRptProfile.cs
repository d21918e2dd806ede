using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// The interface of <see cref="RptProfile"/>.
    /// </summary>
    public interface IRptProfile : IIdentifiable
    {
        /// <summary>
        /// See <see cref="RptProfile.BelongsToAutosarProjectFile"/>.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);
    }
}
