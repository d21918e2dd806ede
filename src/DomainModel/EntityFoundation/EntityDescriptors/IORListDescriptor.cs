using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A multi-valued object reference that is not part of the ARXML content, such as the
    /// project files an element is assigned to.
    /// </summary>
    /// <typeparam name="T">Type of the targets.</typeparam>
    public interface IORListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
        where T : class
    {
        /// <summary>
        /// Adds the target; throws if the checks refuse it. A target already held is not added twice.
        /// </summary>
        /// <param name="value">The target.</param>
        void Add(T value);

        /// <summary>
        /// Removes the target; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <returns>True if it was held.</returns>
        bool Remove(T value);

        /// <summary>
        /// Removes all targets; throws if the checks refuse it.
        /// </summary>
        void Clear();

        /// <summary>
        /// Gets whether exactly one target is held.
        /// </summary>
        /// <returns>True if the element belongs to exactly one project file.</returns>
        bool HasUniqueAutosarProjectFile();
    }
}
