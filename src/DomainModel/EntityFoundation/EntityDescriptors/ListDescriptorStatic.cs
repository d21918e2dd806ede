namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one multi-valued element or reference property.
    /// </summary>
    public class ListDescriptorStatic : BaseDescriptorStatic, IListDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public ListDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
