using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A many-valued property, enumerated in its order.
    /// </summary>
    public interface IListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
    {
        int Count { get; }

        /// <summary>True if the list keeps the default order (no explicit order is stored).</summary>
        bool IsDefaultSorting { get; set; }

        /// <summary>Moves an item to the given position.</summary>
        ElementCheckResult TryMove(T item, int index);

        /// <summary>Removes an item; throws if a check refuses it.</summary>
        void Remove(T item);

        ElementCheckResult TryRemove(T item);
    }
}
