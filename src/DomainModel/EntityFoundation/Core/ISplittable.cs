using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element whose content may be spread over several project files (ARXML files): each
    /// file holds a split of it.
    /// </summary>
    public interface ISplittable : IBaseElement
    {
        /// <summary>
        /// Gets whether the element may be split.
        /// </summary>
        bool IsSplitable { get; }

        /// <summary>
        /// Gets or sets whether the running ARXML read found the element.
        /// </summary>
        bool TouchedByXmlRead { get; set; }

        /// <summary>
        /// Gets the carrier that holds this element, or null.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// Gets the project files that hold a split of the element.
        /// </summary>
        IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs();

        /// <summary>
        /// Tests whether the project file holds a split of the element.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>
        /// Moves the split of the element from one project file to another.
        /// </summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Checks whether the split can move from one project file to another.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Moves all splits of the element into one project file.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Checks whether all splits can move into one project file.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Adds a split of the element to a project file.
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Checks whether a split can be added to a project file.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Gets the project file that a new split of the element goes to.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Adds a project file to the element's files, without checks or events.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Removes a project file from the element's files, without checks or events.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Gets the project files assigned to the element itself.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
