using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of simple values.
    /// </summary>
    public interface IPrimitiveListDescriptor<T> : IListDescriptor<T>
    {
        /// <summary>Appends a value; throws if a check refuses it.</summary>
        void Add(T value);

        ElementCheckResult TryAdd(T value);

        ElementCheckResult CheckAdd(T value);
    }
}
