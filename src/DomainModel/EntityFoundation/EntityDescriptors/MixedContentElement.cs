using System;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// One entry of a mixed content: a child (element, primitive value or reference) and the
    /// name of the list property that holds it.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MixedContentElement : IMixedContentElement
    {
        /// <summary>
        /// Creates the entry.
        /// </summary>
        /// <param name="arAttribute">Name of the property that holds the child.</param>
        /// <param name="content">The child.</param>
        public MixedContentElement(string arAttribute, object content)
        {
            this.ArAttribute = arAttribute ?? throw new ArgumentNullException(nameof(arAttribute));
            this.Content = content;
        }

        /// <inheritdoc/>
        [DataMember]
        public string ArAttribute { get; private set; }

        /// <inheritdoc/>
        [DataMember]
        public object Content { get; private set; }

        /// <summary>
        /// Gets the ARXML tag of the entry: the property name in upper case, its words joined by
        /// hyphens ("SwRecordLayoutV" gives "SW-RECORD-LAYOUT-V").
        /// </summary>
        /// <returns>The tag.</returns>
        public string XmlElementName()
        {
            return XmlWriterHelper.ToXmlName(this.ArAttribute);
        }

        /// <summary>
        /// Writes the content of the entry (without its tag).
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public void WriteMixedContent(XmlWriter writer)
        {
            XmlReaderHelper.WriteMixedContent(this, writer);
        }
    }
}
