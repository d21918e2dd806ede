using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// One entry of an element's mixed content: the value of one of its list properties (or a
    /// plain text, attribute "MixedContent"), kept in document order across the lists.
    /// </summary>
    [Serializable]
    public class MixedContentElement
    {
        /// <summary>The attribute of plain text content, written without an element of its own.</summary>
        public const string TextAttribute = "MixedContent";

        /// <summary>Only for the ORM.</summary>
        [Obsolete("Only ORM purposes")]
        public MixedContentElement()
        {
        }

        public MixedContentElement(string arAttribute, object value)
        {
            this.ArAttribute = arAttribute;
            this.Value = value;
        }

        /// <summary>The name of the property the entry belongs to, e.g. "Vf"; "MixedContent" for plain text.</summary>
        public string ArAttribute { get; private set; }

        /// <summary>The entry's value: an element, a simple value or a text.</summary>
        public object Value { get; internal set; }

        /// <summary>The ARXML element name of the entry, e.g. VF for attribute Vf.</summary>
        public string XmlElementName()
        {
            return XmlNames.ToXmlName(this.ArAttribute);
        }
    }
}
