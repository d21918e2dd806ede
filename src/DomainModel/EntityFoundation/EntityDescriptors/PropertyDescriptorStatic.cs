namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one single-valued element or reference property.
    /// </summary>
    public class PropertyDescriptorStatic : BaseDescriptorStatic, IPropertyDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public PropertyDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
