namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The software-engineering sub-contexts, as the location of a context id.
    /// </summary>
    public enum SESubContextIdentifier
    {
        SWComponentTemplate = 101
    }
}
