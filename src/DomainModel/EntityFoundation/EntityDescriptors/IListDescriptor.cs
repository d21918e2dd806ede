using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A multi-valued property that aggregates child elements.
    /// </summary>
    /// <typeparam name="T">Interface type of the children.</typeparam>
    public interface IListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
    {
        /// <summary>
        /// Gets the number of children.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets or sets whether the children are kept in the default (schema) order rather than
        /// in the order the user chose.
        /// </summary>
        bool IsDefaultSorting { get; set; }

        /// <summary>
        /// Gets the index of the child, or -1.
        /// </summary>
        /// <param name="item">The child.</param>
        /// <returns>Its index.</returns>
        int IndexOf(T item);

        /// <summary>
        /// Removes all children; throws if the checks refuse it.
        /// </summary>
        void Clear();

        /// <summary>
        /// Removes all children if the checks allow it.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TryClear();

        /// <summary>
        /// Checks whether all children may be removed.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult CheckClear();

        /// <summary>
        /// Removes the child; throws if the checks refuse it.
        /// </summary>
        /// <param name="item">The child.</param>
        /// <returns>True if it was in the list.</returns>
        bool Remove(T item);

        /// <summary>
        /// Removes the child if the checks allow it.
        /// </summary>
        /// <param name="item">The child.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TryRemove(T item);

        /// <summary>
        /// Moves the child to the given index.
        /// </summary>
        /// <param name="item">The child.</param>
        /// <param name="newIndex">Its new index.</param>
        /// <returns>True if it was moved.</returns>
        bool TryMove(T item, int newIndex);

        /// <summary>
        /// Gets the creators of the element types that may be added.
        /// </summary>
        /// <returns>One creator per type.</returns>
        IEnumerable<ICreationDelegate> GetPossibleSubTypeCreators();

        /// <summary>
        /// Adds a copy of the given element.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="cloneProtocol">Protocol of the copy; created when null.</param>
        /// <param name="finishCopy">If true, the references of the copy are resolved afterwards.</param>
        /// <returns>The copy.</returns>
        T AddCopy(T source, ref ICloneProtocol? cloneProtocol, bool finishCopy = false);

        /// <summary>
        /// Adds a copy of the given element, with a protocol of its own.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="finishCopy">If true, the references of the copy are resolved afterwards.</param>
        /// <returns>The copy.</returns>
        T AddCopy(T source, bool finishCopy = false);
    }
}
