using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvDataPortAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvDataPortAnnotation.VariableRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariableRef;
    } // of class NvDataPortAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
