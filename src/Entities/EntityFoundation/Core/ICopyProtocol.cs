using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Record of a deep copy in progress: which element became which copy, and which copies are
    /// finished once the whole tree is copied.
    /// </summary>
    public interface ICopyProtocol
    {
        /// <summary>The copy of the element with the given id, or null if it was not copied.</summary>
        IBaseElement GetCopiedElement(Guid originalId);

        /// <summary>Records that <paramref name="copy"/> is the copy of <paramref name="original"/>.</summary>
        void RegisterCopy(IBaseElement original, IBaseElement copy);

        /// <summary>
        /// Asks for the copy of <paramref name="original"/> to be finished (its references redirected,
        /// <c>InitializeAfterDeepCopy</c> called) after the whole tree is copied.
        /// </summary>
        void SaveForFinalization(IBaseElement original);
    }
}
