using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ParameterPortAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterPortAnnotation.ParameterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ParameterRef;
    } // of class ParameterPortAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
