namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one primitive (attribute) property.
    /// </summary>
    public interface IPrimitiveDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
