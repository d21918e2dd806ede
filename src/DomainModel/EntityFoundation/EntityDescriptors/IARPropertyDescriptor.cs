using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A single-valued AUTOSAR reference: the property holds the AUTOSAR path of its target and
    /// resolves it through the project file.
    /// </summary>
    /// <typeparam name="T">Interface type of the target.</typeparam>
    public interface IARPropertyDescriptor<T> : IBaseDescriptor
        where T : class
    {
        /// <summary>
        /// Gets the resolved target, or null if there is no reference or its target is not found.
        /// </summary>
        T? Value { get; }

        /// <summary>
        /// Gets the reference as it is stored: path, destination type and source position.
        /// </summary>
        ObjectReferenceState AUTOSARReference { get; }

        /// <summary>
        /// Gets why the target cannot be reached, or <see cref="ORTargetAccessErrorKind.NoAccessError"/>.
        /// </summary>
        ORTargetAccessErrorKind AccessKind { get; }

        /// <summary>
        /// Gets the resolved target as the requested type.
        /// </summary>
        /// <typeparam name="TValue">Requested type.</typeparam>
        /// <returns>The target, or null if it is not of that type.</returns>
        TValue? ValueAs<TValue>() where TValue : class;

        /// <summary>
        /// Gets the resolved target.
        /// </summary>
        /// <param name="value">The target, or null.</param>
        /// <returns>Empty if the target was found, else the reason it was not.</returns>
        ElementCheckResult TryGet(out T? value);

        /// <summary>
        /// Refers to the given element; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">New target, or null to remove the reference.</param>
        /// <param name="index">Index of the target within an array, or null.</param>
        /// <param name="destination">DEST to write instead of the target's own metaclass, or null.</param>
        void Set(T? value, uint? index = null, string? destination = null);

        /// <summary>
        /// Refers to the given element if the checks allow it.
        /// </summary>
        /// <param name="value">New target, or null to remove the reference.</param>
        /// <param name="index">Index of the target within an array, or null.</param>
        /// <param name="destination">DEST to write instead of the target's own metaclass, or null.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TrySet(T? value, uint? index = null, string? destination = null);

        /// <summary>
        /// Checks whether the given element may become the target.
        /// </summary>
        /// <param name="value">New target, or null.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult CheckSet(T? value);

        /// <summary>
        /// Refers to the target with the given AUTOSAR path, as read from an ARXML file.
        /// </summary>
        /// <param name="path">AUTOSAR path of the target.</param>
        /// <param name="document">File the reference was read from.</param>
        /// <param name="objectType">Destination type (DEST) of the reference.</param>
        /// <param name="line">INDEX of the reference (the index of the target within an array), or null.</param>
        /// <param name="xPath">XPath of the reference in the file.</param>
        void Set(string path, string? document, string? objectType, uint? line, string? xPath);

        /// <summary>
        /// Refers to the target with the given AUTOSAR path, or removes the reference if it is null.
        /// </summary>
        /// <param name="path">AUTOSAR path of the target.</param>
        void Set(string? path);

        /// <summary>
        /// Refers to the target with the given AUTOSAR path, read without its DEST.
        /// </summary>
        /// <param name="document">The BASE of the reference, or null.</param>
        /// <param name="path">AUTOSAR path of the target.</param>
        /// <param name="line">INDEX of the reference, or null.</param>
        /// <param name="xPath">Location of the reference in the file.</param>
        void Set(string? document, string path, uint? line, string? xPath);

        /// <summary>
        /// Removes the reference.
        /// </summary>
        void Clear();
    }
}
