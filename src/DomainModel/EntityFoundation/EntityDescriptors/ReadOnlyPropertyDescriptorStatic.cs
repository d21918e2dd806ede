namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one derived, read-only property.
    /// </summary>
    public class ReadOnlyPropertyDescriptorStatic : BaseDescriptorStatic, IReadOnlyPropertyDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public ReadOnlyPropertyDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
