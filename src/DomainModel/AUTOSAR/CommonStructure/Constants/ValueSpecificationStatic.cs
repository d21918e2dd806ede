using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ValueSpecification.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="ValueSpecification.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
