using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SenderReceiverAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverAnnotation.Computed"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Computed;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverAnnotation.DataElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataElementRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverAnnotation.LimitKind"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LimitKind;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverAnnotation.ProcessingKind"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ProcessingKind;
    } // of class SenderReceiverAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
