using System.Collections.Generic;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Xml
{
    /// <summary>
    /// What is read of an ARXML element before its class reads the content: the element name,
    /// its attributes (UUID...) and its SHORT-NAME if it has one.
    /// </summary>
    public class IdentifiableHeader
    {
        public IdentifiableHeader(string elementName, string namespaceUri, IDictionary<string, string> attributes, bool isEmpty)
        {
            this.ElementName = elementName;
            this.NamespaceUri = namespaceUri;
            this.Attributes = attributes ?? new Dictionary<string, string>();
            this.IsEmpty = isEmpty;
        }

        /// <summary>The element name (tag), e.g. SW-COMPONENT-PROTOTYPE.</summary>
        public string ElementName { get; }

        public string NamespaceUri { get; }

        /// <summary>The attributes of the start tag by name.</summary>
        public IDictionary<string, string> Attributes { get; }

        /// <summary>The SHORT-NAME; null for an element without one.</summary>
        public string ShortName { get; internal set; }

        /// <summary>True if the element has no content (the reader stays on its start tag).</summary>
        public bool IsEmpty { get; }
    }
}
