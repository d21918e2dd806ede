namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one multi-valued element or reference property.
    /// </summary>
    public interface IListDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
