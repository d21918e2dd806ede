using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModePortAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModePortAnnotation.ModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeGroupRef;
    } // of class ModePortAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
