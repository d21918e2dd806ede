namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The meta classes, as the context type of a context id.
    /// </summary>
    public enum MetaClassID
    {
        TriggerInAtomicSwcInstanceRef = 700,
        PTriggerInAtomicSwcTypeInstanceRef = 700
    }
}
