namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one mixed-content property.
    /// </summary>
    public class MixedContentDescriptorStatic : BaseDescriptorStatic, IMixedContentDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public MixedContentDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
