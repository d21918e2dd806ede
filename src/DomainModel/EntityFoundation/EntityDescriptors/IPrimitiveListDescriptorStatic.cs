namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one multi-valued primitive property.
    /// </summary>
    public interface IPrimitiveListDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
