using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ReceiverAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverAnnotation.SignalAge"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SignalAge;
    } // of class ReceiverAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
