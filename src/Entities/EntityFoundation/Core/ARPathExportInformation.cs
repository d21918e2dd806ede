namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// How a reference is written to ARXML: the AUTOSAR path of its target.
    /// </summary>
    public class ARPathExportInformation
    {
        public ARPathExportInformation(string path, string destination)
        {
            this.Path = path;
            this.Destination = destination;
        }

        /// <summary>The target's AUTOSAR path (/Package/Sub/ShortName); empty if there is none.</summary>
        public string Path { get; }

        /// <summary>The DEST attribute: the target's ARXML element name.</summary>
        public string Destination { get; }
    }
}
