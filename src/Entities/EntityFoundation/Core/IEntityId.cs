using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A persistent entity identified by a Guid.
    /// </summary>
    public interface IEntityId
    {
        Guid SdId { get; }
    }
}
