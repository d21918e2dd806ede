using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A single-valued property that aggregates a child element.
    /// </summary>
    /// <typeparam name="T">Interface type of the child.</typeparam>
    public interface IPropertyDescriptor<T> : IBaseDescriptor
    {
        /// <summary>
        /// Gets the child, or null.
        /// </summary>
        T Value { get; }

        /// <summary>
        /// Removes the child; throws if the checks refuse it.
        /// </summary>
        void Clear();

        /// <summary>
        /// Removes the child if the checks allow it.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TryClear();

        /// <summary>
        /// Checks whether the child may be removed.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult CheckClear();
    }
}
