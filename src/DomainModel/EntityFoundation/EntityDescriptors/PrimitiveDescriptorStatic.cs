namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one primitive (attribute) property.
    /// </summary>
    public class PrimitiveDescriptorStatic : BaseDescriptorStatic, IPrimitiveDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public PrimitiveDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
