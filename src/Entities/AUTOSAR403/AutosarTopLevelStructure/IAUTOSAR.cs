using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure
{
    /// <summary>
    /// The root of an ARXML document: its top-level packages.
    /// </summary>
    public interface IAUTOSAR : IARObject
    {
        /// <summary>The top-level packages (AR-PACKAGES).</summary>
        ICreateableListDescriptor<IARPackage> ArPackages { get; }

        /// <summary>Reads a whole ARXML document (its AUTOSAR element) into the root.</summary>
        void ReadDocument(XmlReader reader);

        /// <summary>Writes the root as a whole ARXML document.</summary>
        void WriteDocument(XmlWriter writer);
    }
}
