using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of child elements, created by the descriptor.
    /// </summary>
    public interface ICreateableListDescriptor<T> : IListDescriptor<T>
    {
        /// <summary>Creates and appends a new child; throws if a check refuses it.</summary>
        T AddNew();

        ElementCheckResult TryAddNew(out T value);

        ElementCheckResult CheckAddNew();
    }
}
