using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// An ARXML file of the project: it holds a tree of elements under its AUTOSAR root, finds
    /// them by type and by AUTOSAR path, resolves references, deletes elements, tells of changes,
    /// and reads and writes the file.
    /// </summary>
    public interface IAutosarProjectFile : IBaseElement
    {
        /// <summary>
        /// Gets the name of the ARXML file.
        /// </summary>
        IPrimitiveDescriptor<string> File { get; }

        /// <summary>
        /// Gets all elements of the file that are of the given type.
        /// </summary>
        IEnumerable<T> QueryElements<T>() where T : class;

        /// <summary>
        /// Finds the element with the AUTOSAR path (/Package/Sub/ShortName), or null.
        /// </summary>
        /// <param name="autosarPath">The absolute AUTOSAR path.</param>
        IBaseElement? FindElementByPath(string autosarPath);

        /// <summary>
        /// Opens a scope of bulk changes; <see cref="AutosarProjectFile.TargetResolveResumed"/> is raised when the last one is disposed.
        /// </summary>
        IDisposable DelayTargetResolve();

        /// <summary>
        /// Deletes elements after the confirmation the mode asks for.
        /// </summary>
        /// <param name="elements">The elements to delete.</param>
        /// <param name="mode">How to confirm.</param>
        /// <returns>True if the elements were deleted (or there were none), false if the deletion was refused.</returns>
        bool DeleteElementsForComfortableAccess(IEnumerable<IBaseElement> elements, DeletionConfirmationMode mode);

        /// <summary>
        /// Raises <see cref="AutosarProjectFile.SplitAssignmentChanged"/>: a split of the element was assigned to or removed from the file.
        /// </summary>
        /// <param name="action">Add or Remove.</param>
        /// <param name="element">The splittable element.</param>
        void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement element);

        /// <summary>
        /// Raises <see cref="AutosarProjectFile.StructureChanged"/> for the element.
        /// </summary>
        /// <param name="element">The element whose structure changed.</param>
        void InternalFireStructureChanged(IBaseElement element);
    }
}
