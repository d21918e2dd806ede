using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class GeneralAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="GeneralAnnotation.Label"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Label;

        /// <summary>
        /// Gets the static instance for <see cref="GeneralAnnotation.AnnotationOrigin"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AnnotationOrigin;

        /// <summary>
        /// Gets the static instance for <see cref="GeneralAnnotation.AnnotationText"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AnnotationText;
    }
}
