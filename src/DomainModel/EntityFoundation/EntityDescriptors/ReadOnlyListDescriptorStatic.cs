namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one derived, read-only list property.
    /// </summary>
    public class ReadOnlyListDescriptorStatic : BaseDescriptorStatic, IReadOnlyListDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public ReadOnlyListDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
