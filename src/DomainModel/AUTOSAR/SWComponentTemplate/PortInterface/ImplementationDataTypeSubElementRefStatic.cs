using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ImplementationDataTypeSubElementRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ImplementationDataTypeSubElementRef.ImplementationDataTypeElement"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplementationDataTypeElement;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ImplementationDataTypeSubElementRef.ParameterImplementationDataTypeElement"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ParameterImplementationDataTypeElement;
    } // of class ImplementationDataTypeSubElementRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
