using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element whose content may be split over several project files.
    /// </summary>
    public interface ICollectableElement : IARObject, ISplitCarrier
    {
        /// <summary>
        /// Gets whether the element is in exactly one project file.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }
    }
}
