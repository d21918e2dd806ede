using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A single-valued property whose child the descriptor creates itself.
    /// </summary>
    /// <typeparam name="T">Interface type of the child.</typeparam>
    public interface ICreateablePropertyDescriptor<T> : IPropertyDescriptor<T>
    {
        /// <summary>
        /// Creates a new child and sets it; throws if the checks refuse it.
        /// </summary>
        /// <param name="configure">If true, the new child configures itself.</param>
        /// <returns>The new child.</returns>
        T SetNew(bool configure = false);

        /// <summary>
        /// Creates a new child and sets it if the checks allow it.
        /// </summary>
        /// <param name="value">The new child, or default if refused.</param>
        /// <param name="configure">If true, the new child configures itself.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TrySetNew(out T value, bool configure = false);

        /// <summary>
        /// Checks whether a new child may be created and set.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult CheckSetNew();

        /// <summary>
        /// Sets a copy of the given element as the child.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="cloneProtocol">Protocol of the copy; created when null.</param>
        /// <returns>The copy.</returns>
        T SetCopy(T source, ref ICloneProtocol? cloneProtocol);

        /// <summary>
        /// Sets a copy of the given element as the child, with a protocol of its own.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="finishCopy">If true, the references of the copy are resolved afterwards.</param>
        /// <returns>The copy.</returns>
        T SetCopy(T source, bool finishCopy = false);

        /// <summary>
        /// Gets the child.
        /// </summary>
        /// <param name="value">The child, or default.</param>
        /// <returns>True if there is a child.</returns>
        bool TryGet(out T value);
    }
}
