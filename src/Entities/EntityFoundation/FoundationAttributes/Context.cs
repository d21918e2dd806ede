namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The contexts, as the location of a context id.
    /// </summary>
    public enum Context
    {
        Autosar = 101
    }
}
