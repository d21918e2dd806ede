using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="SymbolProps"/>.
    /// </summary>
    public interface ISymbolProps : IImplementationProps, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Returns true if the given autosarProjectFile is referenced <br /> If the <see cref="IAutosarProjectFile" /> is not considered in the list and the element is not set in a specific <see cref="IAutosarProjectFile" /> <br /> - so it is considered to be set in all <see cref="IAutosarProjectFile" />s - <br /> it is assumed to belong to each <see cref="IAutosarProjectFile" />.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);
    }
}
