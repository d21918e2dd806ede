using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A primitive (attribute) property: string, number, bool or enumeration.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    public interface IPrimitiveDescriptor<T> : IBaseDescriptor
    {
        /// <summary>
        /// Gets the current value.
        /// </summary>
        T Value { get; }

        /// <summary>
        /// Sets the value; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">New value; without it, the property is cleared to the default of its type.</param>
        void Set(T value = default!);

        /// <summary>
        /// Sets the value if the checks allow it.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TrySet(T value);

        /// <summary>
        /// Checks whether the value may be set, without setting it.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult CheckSet(T value);
    }
}
