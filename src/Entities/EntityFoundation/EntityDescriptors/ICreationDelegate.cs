using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// One kind of element that a descriptor can create, with its check.
    /// </summary>
    public interface ICreationDelegate
    {
        /// <summary>The (interface) type of the created element; null if only known after creation.</summary>
        Type CreatedType { get; }

        /// <summary>Success if the element may be created now.</summary>
        ElementCheckResult CheckCreate();

        /// <summary>Creates the element (and adds or sets it in the descriptor).</summary>
        object Create();
    }
}
