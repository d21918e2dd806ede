using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property that contains a child element, created by the descriptor.
    /// </summary>
    public interface ICreateablePropertyDescriptor<T> : IPropertyDescriptor<T>
    {
        /// <summary>Creates a new child in place of the current one; throws if a check refuses it.</summary>
        T SetNew();

        ElementCheckResult TrySetNew(out T value);

        ElementCheckResult CheckSetNew();
    }
}
