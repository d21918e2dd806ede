namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one derived, read-only list property.
    /// </summary>
    public interface IReadOnlyListDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
