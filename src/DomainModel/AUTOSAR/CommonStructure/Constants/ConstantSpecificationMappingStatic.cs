using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ConstantSpecificationMappingStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ConstantSpecificationMapping.ApplConstantRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ApplConstantRef;

        /// <summary>
        /// Gets the static instance for <see cref="ConstantSpecificationMapping.ImplConstantRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplConstantRef;
    }
}
