using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A multi-valued AUTOSAR reference: the property holds the AUTOSAR paths of its targets and
    /// resolves them through the project file. Enumerating yields the targets that are found.
    /// </summary>
    /// <typeparam name="T">Interface type of the targets.</typeparam>
    public interface IARListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
        where T : class
    {
        /// <summary>
        /// Gets the references as they are stored, in their order.
        /// </summary>
        IEnumerable<ObjectReferenceState> AUTOSARReferences { get; }

        /// <summary>
        /// Gets the number of references.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Adds a reference to the given element; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <param name="index">Index of the target within an array, or null.</param>
        void Add(T value, uint? index = null);

        /// <summary>
        /// Adds a reference to the given element if the checks allow it.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <param name="index">Index of the target within an array, or null.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TryAdd(T value, uint? index = null);

        /// <summary>
        /// Adds a reference to the target with the given AUTOSAR path, as read from an ARXML file.
        /// </summary>
        /// <param name="path">AUTOSAR path of the target.</param>
        /// <param name="document">File the reference was read from.</param>
        /// <param name="objectType">Destination type (DEST) of the reference.</param>
        /// <param name="line">INDEX of the reference (the index of the target within an array), or null.</param>
        /// <param name="xPath">XPath of the reference in the file.</param>
        void Add(string path, string? document, string? objectType, uint? line, string? xPath);

        /// <summary>
        /// Adds a reference to the target with the given AUTOSAR path, read without its DEST.
        /// </summary>
        /// <param name="document">The BASE of the reference, or null.</param>
        /// <param name="path">AUTOSAR path of the target.</param>
        /// <param name="line">INDEX of the reference, or null.</param>
        /// <param name="xPath">Location of the reference in the file.</param>
        void Add(string? document, string path, uint? line, string? xPath);

        /// <summary>
        /// Removes all references; throws if the checks refuse it.
        /// </summary>
        void Clear();
    }
}
