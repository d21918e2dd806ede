namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The AUTOSAR packages, as the context type of a context id.
    /// </summary>
    public enum PackageID
    {
        ServiceNeeds = 700
    }
}
