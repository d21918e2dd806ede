using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationCompositeDataTypeSubElementRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationCompositeDataTypeSubElementRef.ApplicationCompositeElementIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ApplicationCompositeElementIref;
    } // of class ApplicationCompositeDataTypeSubElementRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
