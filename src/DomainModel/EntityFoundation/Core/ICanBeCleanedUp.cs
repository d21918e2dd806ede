using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element that the clean-up removes when it is no longer complete (a reference it needs is not set).
    /// </summary>
    public interface ICanBeCleanedUp : IBaseElement
    {
        /// <summary>
        /// Gets why the element should be cleaned up.
        /// </summary>
        /// <returns>The clean-up reason, or null if the element needs no clean-up.</returns>
        RawMessage GetCleanUpReason();
    }
}
