namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one mixed-content property.
    /// </summary>
    public interface IMixedContentDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
