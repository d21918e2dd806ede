using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Records the elements of a deep copy: which copy belongs to which original.
    /// </summary>
    public interface ICopyProtocol
    {
        /// <summary>
        /// Gets the copy of the original with the given identity, or null if it was not copied.
        /// </summary>
        /// <param name="originalId">The <see cref="IBaseElement.SdId"/> of the original.</param>
        IBaseElement? GetCopiedElement(Guid originalId);

        /// <summary>
        /// Records a copy; the copy constructor of <see cref="BaseElement"/> calls this.
        /// </summary>
        /// <param name="original">The element that was copied.</param>
        /// <param name="copy">Its copy.</param>
        void RegisterCopy(IBaseElement original, IBaseElement copy);
    }
}
