namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data of a property that all instances of the owning class share.
    /// </summary>
    public interface IBaseDescriptorStatic
    {
        /// <summary>
        /// Gets the name of the described property.
        /// </summary>
        string PropertyName { get; }
    }
}
