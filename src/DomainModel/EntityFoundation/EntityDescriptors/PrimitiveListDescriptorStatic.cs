namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Meta-data shared by all descriptors of one multi-valued primitive property.
    /// </summary>
    public class PrimitiveListDescriptorStatic : BaseDescriptorStatic, IPrimitiveListDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        public PrimitiveListDescriptorStatic(string propertyName)
            : base(propertyName)
        {
        }
    }
}
