using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The mixed content of an element: the entries of several list properties (and texts) in
    /// document order. The list descriptors that share it record their changes in it.
    /// </summary>
    public interface IMixedContentDescriptor : IBaseDescriptor, IEnumerable<MixedContentElement>
    {
        int Count { get; }

        /// <summary>Appends an entry for a value of the named property.</summary>
        void Add(string arAttribute, object value);

        /// <summary>Appends a plain text entry (without change notification, as reading does).</summary>
        void AddText(string text);

        /// <summary>Appends a plain text entry.</summary>
        void AddStringContent(string text);

        /// <summary>Removes all plain text entries.</summary>
        void ClearStringContent();

        /// <summary>The plain text entries joined in order.</summary>
        string ConcateToString();

        /// <summary>Removes the entry of the value.</summary>
        void Remove(object value);

        /// <summary>Removes all entries of the named property.</summary>
        void RemoveAttribute(string arAttribute);
    }
}
