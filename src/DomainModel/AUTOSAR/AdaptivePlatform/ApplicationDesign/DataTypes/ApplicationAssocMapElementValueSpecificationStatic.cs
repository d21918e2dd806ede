using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationAssocMapElementValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapElementValueSpecification.Key"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Key;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapElementValueSpecification.Value"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Value;
    }
}
