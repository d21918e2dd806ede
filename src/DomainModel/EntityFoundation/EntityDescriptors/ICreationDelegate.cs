using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// One element type that a property can create, with its factory and its check.
    /// </summary>
    public interface ICreationDelegate
    {
        /// <summary>
        /// Gets the (interface) type of the element that is created.
        /// </summary>
        Type ElementType { get; }

        /// <summary>
        /// Checks whether the element may be created.
        /// </summary>
        /// <returns>The result of the check.</returns>
        ElementCheckResult CheckCreate();

        /// <summary>
        /// Creates the element.
        /// </summary>
        /// <returns>The new element.</returns>
        object Create();
    }
}
