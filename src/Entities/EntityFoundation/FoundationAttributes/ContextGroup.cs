namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The context groups, as the location of a context id.
    /// </summary>
    public enum ContextGroup
    {
        Diagrams = 101
    }
}
