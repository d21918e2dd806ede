using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An element of the containment tree: it has an identity and an owner.
    /// </summary>
    public interface IBaseElement : IReadWriteXml
    {
        /// <summary>The element that contains this one; null for a root or a standalone element.</summary>
        IBaseElement Owner { get; }

        /// <summary>The identity of the element.</summary>
        Guid SdId { get; }

        /// <summary>True once the element was deleted.</summary>
        bool IsDeleted { get; }

        /// <summary>Success if the element may be changed.</summary>
        ElementCheckResult CheckIsWriteable();
    }
}
