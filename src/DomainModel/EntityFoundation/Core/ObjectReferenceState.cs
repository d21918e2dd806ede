using ARPathExportInformation = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The state of an AUTOSAR reference: its target if resolved, the path and DEST it was set
    /// with, and the index of the target within an array.
    /// </summary>
    public class ObjectReferenceState
    {
        /// <summary>
        /// Creates the state of a reference.
        /// </summary>
        /// <param name="target">The resolved target, or null.</param>
        /// <param name="originalAutosarPath">The path the reference was set with, or null.</param>
        /// <param name="destination">The DEST of the reference (the metaclass of the target), or null.</param>
        /// <param name="index">The index of the target within an array, or null.</param>
        public ObjectReferenceState(IBaseElement? target, string? originalAutosarPath, string? destination, uint? index)
        {
            this.Target = target;
            this.OriginalAUTOSARPath = originalAutosarPath;
            this.Index = index;
            var path = target != null && !target.IsDeleted ? ElementNameHelper.GetAutosarPath(target) : originalAutosarPath;
            this.ExportInformation = new ARPathExportInformation(path ?? string.Empty, destination ?? string.Empty);
        }

        /// <summary>
        /// Gets the resolved target, or null.
        /// </summary>
        public IBaseElement? Target { get; }

        /// <summary>
        /// Gets the path the reference was set with (as read from ARXML), or null.
        /// </summary>
        public string? OriginalAUTOSARPath { get; }

        /// <summary>
        /// Gets the index of the target within an array, or null.
        /// </summary>
        public uint? Index { get; }

        /// <summary>
        /// Gets what is written to ARXML: the current path of the target (or the original path if
        /// the target is not resolved) and the DEST.
        /// </summary>
        public ARPathExportInformation ExportInformation { get; }

        /// <summary>
        /// Gets the absolute AUTOSAR path of the reference.
        /// </summary>
        public string AbsolutePath()
        {
            return this.ExportInformation.Path;
        }

        /// <summary>
        /// Tests whether two references point to the same path and index.
        /// </summary>
        /// <param name="other">The other reference.</param>
        public bool ContentsEquals(ObjectReferenceState? other)
        {
            return other != null && this.AbsolutePath() == other.AbsolutePath() && this.Index == other.Index;
        }
    }
}
