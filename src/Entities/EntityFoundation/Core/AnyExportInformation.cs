namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Export information of a property for one export kind, as a setting text, e.g.
    /// "TagVerbatimExportAnyProperty=TARGET-CATEGORY".
    /// </summary>
    public class AnyExportInformation
    {
        public AnyExportInformation(string information)
        {
            this.Information = information;
        }

        public string Information { get; }

        public override string ToString()
        {
            return this.Information;
        }
    }
}
