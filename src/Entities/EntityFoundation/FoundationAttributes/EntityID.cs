namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The entities, as the entity number of a context id.
    /// </summary>
    public enum EntityID
    {
        PTriggerInAtomicSwcTypeInstanceRef = 286,
        TriggerInAtomicSwcInstanceRef = 287
    }
}
