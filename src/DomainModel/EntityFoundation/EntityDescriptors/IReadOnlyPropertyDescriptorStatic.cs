namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one derived, read-only property.
    /// </summary>
    public interface IReadOnlyPropertyDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
