using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An object that reads its ARXML content from an <see cref="XmlReader"/> and writes it to an
    /// <see cref="XmlWriter"/>.
    /// </summary>
    public interface IReadWriteXml
    {
        /// <summary>Reads the element whose start tag the reader stands on, header first.</summary>
        void ReadFromXml(XmlReader reader);

        /// <summary>Reads the element's content after its header.</summary>
        void ReadFromXml(XmlReader reader, IdentifiableHeader header);

        /// <summary>Writes the element's content inside the start tag that the caller wrote.</summary>
        void WriteToXml(XmlWriter writer);
    }
}
