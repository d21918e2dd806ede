// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess
{
    using System.Collections.Generic;

    /// <summary>
    /// List held in a persistent field. Everything stays in memory, so the list keeps its items itself.
    /// </summary>
    /// <typeparam name="T">Type of the items.</typeparam>
    public class TrackedList<T> : List<T>
    {
    }
}
