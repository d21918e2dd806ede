using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The order of the children of an ARXML mixed-content element: the list properties that
    /// share it enter each child they hold, in the order the children were added.
    /// </summary>
    public interface IMixedContentDescriptor : IBaseDescriptor, IEnumerable<IMixedContentElement>
    {
        /// <summary>
        /// Gets the entries in their order.
        /// </summary>
        IEnumerable<IMixedContentElement> MixedContentElements { get; }

        /// <summary>
        /// Gets the contents of the entries in their order.
        /// </summary>
        IEnumerable<object> Content { get; }

        /// <summary>
        /// Gets the number of entries.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Removes all entries.
        /// </summary>
        void Clear();

        /// <summary>
        /// Appends a text part (an entry written without a tag of its own).
        /// </summary>
        /// <param name="value">The text; null or empty adds nothing.</param>
        void AddStringContent(string? value);

        /// <summary>
        /// Removes the text parts and keeps the other entries.
        /// </summary>
        void ClearStringContent();

        /// <summary>
        /// Joins the contents of the entries to one text, in their order.
        /// </summary>
        /// <returns>The text.</returns>
        string ConcateToString();
    }
}
