using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ConstantSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ConstantSpecification.ValueSpec"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ValueSpec;
    }
}
