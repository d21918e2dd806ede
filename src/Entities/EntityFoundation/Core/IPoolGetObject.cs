using System.Collections.Generic;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Queries the entities that a pool holds.
    /// </summary>
    public interface IPoolGetObject
    {
        /// <summary>The pool's live entities of type T, with those of its subtypes if <paramref name="withSubtypes"/>.</summary>
        IEnumerable<T> QueryElements<T>(bool withSubtypes);
    }
}
