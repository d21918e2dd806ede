namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one single-valued element or reference property.
    /// </summary>
    public interface IPropertyDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
