using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PortGroup"/>.
    /// </summary>
    public interface IPortGroup : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets whether this instance belongs to the requested <see cref="IAutosarProjectFile"/>.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);
    }
}
