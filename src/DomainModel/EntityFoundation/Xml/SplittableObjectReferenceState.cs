using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The state of a reference in a list whose entries are split over project files: the
    /// reference and the files that hold it.
    /// </summary>
    public class SplittableObjectReferenceState : ObjectReferenceState
    {
        private readonly IAutosarProjectFile[] autosarProjectFiles;

        /// <summary>
        /// Creates the state of a split reference.
        /// </summary>
        /// <param name="target">The resolved target, or null.</param>
        /// <param name="originalAutosarPath">The path the reference was set with, or null.</param>
        /// <param name="destination">The DEST of the reference, or null.</param>
        /// <param name="index">The index of the target within an array, or null.</param>
        /// <param name="autosarProjectFiles">The project files that hold the reference.</param>
        public SplittableObjectReferenceState(IBaseElement? target, string? originalAutosarPath, string? destination, uint? index, IEnumerable<IAutosarProjectFile> autosarProjectFiles)
            : base(target, originalAutosarPath, destination, index)
        {
            this.autosarProjectFiles = autosarProjectFiles?.ToArray() ?? new IAutosarProjectFile[0];
        }

        /// <summary>
        /// Tests whether the project file holds the reference.
        /// </summary>
        /// <param name="file">The project file.</param>
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.autosarProjectFiles.Contains(file);
        }
    }
}
