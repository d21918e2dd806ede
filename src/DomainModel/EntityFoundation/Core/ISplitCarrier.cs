using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A splittable element that carries its own split: each project file that holds it has its
    /// file reference, and one of them, the main split carrier, holds its non-split content.
    /// </summary>
    public interface ISplitCarrier : ISplittable
    {
        /// <summary>
        /// Gets the project files that hold a split of the element.
        /// </summary>
        IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

        /// <summary>
        /// Gets the project file that holds the content that is no split key.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Tests whether exactly one project file holds the element.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// Tells the project files of the element that its structure changed.
        /// </summary>
        void InternalFireStructureChangedToAutosarProjectFiles();

    }
}
