using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element with a lasting identity.
    /// </summary>
    public interface IEntityId
    {
        /// <summary>
        /// Gets the identity of the element.
        /// </summary>
        Guid SdId { get; }
    }
}
