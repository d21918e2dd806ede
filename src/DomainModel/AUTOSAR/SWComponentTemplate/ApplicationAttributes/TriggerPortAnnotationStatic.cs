using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TriggerPortAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TriggerPortAnnotation.TriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TriggerRef;
    } // of class TriggerPortAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
