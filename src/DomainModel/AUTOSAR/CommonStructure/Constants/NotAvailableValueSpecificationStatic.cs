using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NotAvailableValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="NotAvailableValueSpecification.DefaultPattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DefaultPattern;
    }
}
