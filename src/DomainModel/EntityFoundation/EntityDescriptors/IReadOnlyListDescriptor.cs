using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A derived list property: its elements are computed from the owner (and its project file)
    /// on each read.
    /// </summary>
    /// <typeparam name="T">Type of the elements.</typeparam>
    public interface IReadOnlyListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
    {
        /// <summary>
        /// Gets the number of elements.
        /// </summary>
        int Count { get; }
    }
}
