using System.Collections.Generic;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A computed list property: read only, recomputed on each enumeration.
    /// </summary>
    public interface IReadOnlyListDescriptor<out T> : IBaseDescriptor, IEnumerable<T>
    {
        /// <summary>The name of the property, as the edit context marks it changed.</summary>
        string FieldName { get; }

        int Count { get; }
    }
}
