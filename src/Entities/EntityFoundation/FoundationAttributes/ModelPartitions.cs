namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The model partitions, as the location of a context id.
    /// </summary>
    public enum ModelPartitions
    {
        DomainModel_SoftwareSystems = 101
    }
}
