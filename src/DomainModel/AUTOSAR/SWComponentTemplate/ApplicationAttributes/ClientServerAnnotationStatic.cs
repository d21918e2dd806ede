using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientServerAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerAnnotation.OperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OperationRef;
    } // of class ClientServerAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
