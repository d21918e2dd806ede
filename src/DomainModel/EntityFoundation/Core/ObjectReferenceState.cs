using torneTec.ZalmeRa.Core;
using ARPathExportInformation = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The state of an AUTOSAR reference: its target if resolved, the path and DEST it was set
    /// with, the index of the target within an array, and why the target cannot be reached.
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
        /// <param name="accessError">Why the target cannot be reached, or null to derive it from the target and the path.</param>
        public ObjectReferenceState(IBaseElement? target, string? originalAutosarPath, string? destination, uint? index, ORTargetAccessErrorKind? accessError = null)
        {
            this.AccessError = accessError
                ?? (target != null ? (target.IsDeleted ? ORTargetAccessErrorKind.RemovalPending : ORTargetAccessErrorKind.NoAccessError)
                    : string.IsNullOrEmpty(originalAutosarPath) ? ORTargetAccessErrorKind.NoReference : ORTargetAccessErrorKind.TargetNotFound);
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
        /// Gets why the target cannot be reached, or <see cref="ORTargetAccessErrorKind.NoAccessError"/>.
        /// </summary>
        public ORTargetAccessErrorKind AccessError { get; }

        /// <summary>
        /// Gets what is written to ARXML: the current path of the target (or the original path if
        /// the target is not resolved) and the DEST.
        /// </summary>
        public ARPathExportInformation ExportInformation { get; }

        /// <summary>
        /// Gets the message that tells that the target cannot be reached, or null if it can.
        /// </summary>
        public RawMessage? Message
        {
            get
            {
                switch (this.AccessError)
                {
                    case ORTargetAccessErrorKind.NoAccessError:
                    case ORTargetAccessErrorKind.NoReference:
                        return null;
                    default:
                        return FoundationMessages.ReferenceTargetNotFound(this.ExportInformation.Path, this.ExportInformation.Destination, this.AccessError);
                }
            }
        }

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
