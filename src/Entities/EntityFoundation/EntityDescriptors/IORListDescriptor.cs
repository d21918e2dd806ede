using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of references, enumerated as their resolved targets.
    /// </summary>
    public interface IORListDescriptor<T> : IListDescriptor<T>
        where T : class
    {
        /// <summary>Appends a reference to the element with the given path (as read from ARXML).</summary>
        void Add(string path, string destination, string referenceBase);

        /// <summary>Appends a reference to the reference's target, with the given destination and base.</summary>
        void Add(ObjectReference reference, string destination, string referenceBase);

        /// <summary>Appends a reference to the given element; throws if a check refuses it.</summary>
        void Add(T value);

        ElementCheckResult TryAdd(T value);
    }
}
