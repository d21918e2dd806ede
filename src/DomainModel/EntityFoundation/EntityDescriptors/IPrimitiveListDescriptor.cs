using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A multi-valued primitive property.
    /// </summary>
    /// <typeparam name="T">Type of the values.</typeparam>
    public interface IPrimitiveListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
    {
        /// <summary>
        /// Gets the number of values.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Adds the value; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">The value.</param>
        void Add(T value);

        /// <summary>
        /// Adds the value if the checks allow it.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TryAdd(T value);

        /// <summary>
        /// Removes the first occurrence of the value; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>True if it was held.</returns>
        bool Remove(T value);

        /// <summary>
        /// Removes all values; throws if the checks refuse it.
        /// </summary>
        void Clear();
    }
}
