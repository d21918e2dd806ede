namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The AUTOSAR classes, as the entity number of a context id.
    /// </summary>
    public enum ClassID
    {
        DiagEventDebounceCounterBased = 252
    }
}
