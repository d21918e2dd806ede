using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation
{
    /// <summary>
    /// The interface of <see cref="SwComponentDocumentation"/>.
    /// </summary>
    public interface ISwComponentDocumentation : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Returns if the element or any of its splits is assigned to the given autosar project file.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);
    }
}
